/*
 * Stand-in for the host application's native side, which can't be had here: the core of
 * libnxhost. It keeps the objects that the entry points hand out, each with the managed class it
 * stands for and a tag; stores the values that set entry points send and answers them from the
 * matching get entry points; keeps registered callbacks; and exports the two entry points that
 * only the stand-in has: NXHOST_object, which answers a handle's class and tag, and
 * NXHOST_gesture, which plays a user's gesture. What differs from that generic behaviour lives in
 * the area files beside this one, which register it through nxh_override and nxh_on_gesture.
 */
#include "host.h"

#include <ctype.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define NXH_EXPORT __attribute__((visibility("default")))

static pthread_mutex_t g_lock;

/* ---- objects ---- */

static nxh_obj **g_objs;            /* by tag - 1 */
static unsigned g_nobjs, g_capobjs;
static nxh_obj **g_ptrs;            /* open-addressed set of live objects */
static size_t g_capptrs, g_nptrs;   /* g_nptrs counts disposed slots too, until a rehash */

static size_t ptr_slot(const void *p, size_t cap)
{
    return (size_t)(((uintptr_t)p >> 4) * 2654435761u) & (cap - 1);
}

static void ptrs_insert(nxh_obj *o)
{
    if ((g_nptrs + 1) * 2 > g_capptrs)
    {
        size_t cap = g_capptrs ? g_capptrs * 2 : 1024;
        nxh_obj **set = calloc(cap, sizeof *set);
        g_nptrs = 0;
        for (size_t i = 0; i < g_capptrs; i++)
        {
            if (g_ptrs[i] && g_ptrs[i] != (nxh_obj *)1)
            {
                size_t s = ptr_slot(g_ptrs[i], cap);
                while (set[s])
                    s = (s + 1) & (cap - 1);
                set[s] = g_ptrs[i];
                g_nptrs++;
            }
        }
        free(g_ptrs);
        g_ptrs = set;
        g_capptrs = cap;
    }
    size_t s = ptr_slot(o, g_capptrs);
    while (g_ptrs[s] && g_ptrs[s] != (nxh_obj *)1)
        s = (s + 1) & (g_capptrs - 1);
    g_ptrs[s] = o;
    g_nptrs++;
}

static size_t ptrs_lookup(const void *p)
{
    if (!g_capptrs || !p)
        return (size_t)-1;
    size_t s = ptr_slot(p, g_capptrs);
    while (g_ptrs[s])
    {
        if (g_ptrs[s] == p)
            return s;
        s = (s + 1) & (g_capptrs - 1);
    }
    return (size_t)-1;
}

nxh_obj *nxh_new(const char *cls, nxh_obj *owner, const char *name)
{
    nxh_obj *o = calloc(1, sizeof *o);
    o->cls = cls;
    o->owner = owner;
    o->store = o;
    o->name = name ? strdup(name) : NULL;
    if (g_nobjs == g_capobjs)
    {
        g_capobjs = g_capobjs ? g_capobjs * 2 : 1024;
        g_objs = realloc(g_objs, g_capobjs * sizeof *g_objs);
    }
    g_objs[g_nobjs++] = o;
    o->tag = g_nobjs;
    ptrs_insert(o);
    return o;
}

nxh_obj *nxh_find(const void *handle)
{
    size_t s = ptrs_lookup(handle);
    return s == (size_t)-1 ? NULL : g_ptrs[s];
}

nxh_obj *nxh_by_tag(unsigned tag)
{
    if (tag == 0 || tag > g_nobjs || g_objs[tag - 1]->dead)
        return NULL;
    return g_objs[tag - 1];
}

/* Objects are never freed, so that no handle or tag is ever given out twice. */
void nxh_dispose(nxh_obj *o)
{
    size_t s = ptrs_lookup(o);
    if (s != (size_t)-1)
        g_ptrs[s] = (nxh_obj *)1;
    o->dead = 1;
}

static nxh_obj *g_sessions;         /* its kids are the session objects, named by class */

nxh_obj *nxh_session(const char *cls)
{
    if (!g_sessions)
        g_sessions = nxh_new("", NULL, NULL);
    nxh_obj *o = nxh_kid_named(g_sessions, cls);
    if (!o)
    {
        o = nxh_new(strdup(cls), g_sessions, cls);
        nxh_add_kid(g_sessions, o);
    }
    return o;
}

/* Whether o is a live object of class cls. */
int nxh_is(nxh_obj *o, const char *cls)
{
    return o && !o->dead && !strcmp(o->cls, cls);
}

void nxh_add_kid(nxh_obj *parent, nxh_obj *kid)
{
    parent->kids = realloc(parent->kids, (parent->nkids + 1) * sizeof *parent->kids);
    parent->kids[parent->nkids++] = kid;
}

/* Puts kid among the children of parent at index, moving those from there on one up. */
void nxh_insert_kid(nxh_obj *parent, nxh_obj *kid, int index)
{
    nxh_add_kid(parent, kid);
    memmove(parent->kids + index + 1, parent->kids + index, (parent->nkids - 1 - index) * sizeof *parent->kids);
    parent->kids[index] = kid;
}

/* The index of kid among the children of parent, or -1. */
int nxh_kid_index(nxh_obj *parent, nxh_obj *kid)
{
    for (int i = 0; kid && i < parent->nkids; i++)
    {
        if (parent->kids[i] == kid)
            return i;
    }
    return -1;
}

void nxh_remove_kid(nxh_obj *parent, nxh_obj *kid)
{
    int i = nxh_kid_index(parent, kid);
    if (i >= 0)
    {
        memmove(parent->kids + i, parent->kids + i + 1, (parent->nkids - i - 1) * sizeof *parent->kids);
        parent->nkids--;
    }
}

nxh_obj *nxh_kid_named(nxh_obj *parent, const char *name)
{
    for (int i = 0; i < parent->nkids; i++)
    {
        if (!parent->kids[i]->dead && parent->kids[i]->name && nxh_same_name(parent->kids[i]->name, name))
            return parent->kids[i];
    }
    return NULL;
}

/*
 * A new handle of class cls that reads and writes the values of another object, or null where
 * there is none: a wrapper that frees its handle then leaves the object itself in place.
 */
nxh_obj *nxh_view(const char *cls, nxh_obj *of)
{
    if (!of)
        return NULL;
    nxh_obj *h = nxh_new(cls, of, NULL);
    h->store = of;
    return h;
}

/* The object kept under key, made of class cls the first time it is asked for. */
nxh_obj *nxh_child(nxh_obj *o, const char *key, const char *cls)
{
    nxh_value *v = nxh_get(o, key);
    if (v && v->kind == NXH_OBJECT && !((nxh_obj *)v->p)->dead)
        return v->p;
    nxh_obj *kid = nxh_new(cls, o, NULL);
    nxh_set_object(o, key, kid);
    return kid;
}

/* ---- values ---- */

/* Lower case, letters and digits only: "Presentation_Style" and "presentationstyle" are one. */
static void norm(const char *in, char *out, size_t size)
{
    size_t n = 0;
    for (; in && *in && n + 1 < size; in++)
    {
        if (isalnum((unsigned char)*in))
            out[n++] = (char)tolower((unsigned char)*in);
    }
    out[n] = 0;
}

int nxh_same_name(const char *a, const char *b)
{
    char x[256], y[256];
    norm(a, x, sizeof x);
    norm(b, y, sizeof y);
    return strcmp(x, y) == 0;
}

static void value_clear(nxh_value *v)
{
    if (v->kind == NXH_STRINGS && v->arr)
    {
        for (int i = 0; i < v->n; i++)
            free(((char **)v->arr)[i]);
    }
    free(v->s);
    free(v->arr);
    memset(v, 0, sizeof *v);
}

void nxh_value_copy(nxh_value *to, const nxh_value *from)
{
    value_clear(to);
    *to = *from;
    to->s = from->s ? strdup(from->s) : NULL;
    if (from->kind == NXH_STRINGS)
        to->arr = nxh_texts_dup(from->n, from->arr);
    else if (from->arr)
    {
        size_t size = from->kind == NXH_DOUBLEVECTOR || from->kind == NXH_DOUBLEMATRIX ? sizeof(double)
                    : from->kind == NXH_OBJECTS ? sizeof(void *) : sizeof(int);
        to->arr = nxh_memdup(from->arr, size * from->n);
    }
}

static nxh_prop *prop_find(nxh_obj *o, const char *name)
{
    char key[256];
    norm(name, key, sizeof key);
    for (nxh_prop *p = o->store->props; p; p = p->next)
    {
        char k[256];
        norm(p->name, k, sizeof k);
        if (strcmp(k, key) == 0)
            return p;
    }
    return NULL;
}

nxh_value *nxh_get(nxh_obj *o, const char *name)
{
    nxh_prop *p = prop_find(o, name);
    return p ? &p->v : NULL;
}

/* The value slot of a name, emptied and given a kind; a new name goes last. */
nxh_value *nxh_put(nxh_obj *o, const char *name, int kind)
{
    nxh_prop *p = prop_find(o, name);
    if (!p)
    {
        p = calloc(1, sizeof *p);
        p->name = strdup(name);
        nxh_prop **end = &o->store->props;
        while (*end)
            end = &(*end)->next;
        *end = p;
    }
    value_clear(&p->v);
    p->v.kind = kind;
    return &p->v;
}

/* Property lists show values, not the callbacks kept beside them. */
nxh_prop *nxh_prop_at(nxh_obj *o, int index)
{
    for (nxh_prop *p = o->store->props; p; p = p->next)
    {
        if (p->v.kind != NXH_CALLBACK && index-- == 0)
            return p;
    }
    return NULL;
}

int nxh_prop_count(nxh_obj *o)
{
    int n = 0;
    for (nxh_prop *p = o->store->props; p; p = p->next)
        n += p->v.kind != NXH_CALLBACK;
    return n;
}

void nxh_set_int(nxh_obj *o, const char *name, int kind, long long i)
{
    nxh_put(o, name, kind)->i = i;
}

void nxh_set_double(nxh_obj *o, const char *name, double d)
{
    nxh_put(o, name, NXH_DOUBLE)->d = d;
}

void nxh_set_text(nxh_obj *o, const char *name, int kind, const char *s)
{
    nxh_value *v = nxh_put(o, name, kind);
    v->s = s ? strdup(s) : NULL;
    v->i = -1;
}

void nxh_set_texts(nxh_obj *o, const char *name, int n, char *const *s)
{
    nxh_value *v = nxh_put(o, name, NXH_STRINGS);
    v->n = n;
    v->arr = nxh_texts_dup(n, s);
}

void nxh_set_object(nxh_obj *o, const char *name, nxh_obj *obj)
{
    nxh_put(o, name, NXH_OBJECT)->p = obj;
}

long long nxh_int_of(nxh_obj *o, const char *name)
{
    nxh_value *v = nxh_get(o, name);
    if (!v)
        return 0;
    if (v->kind == NXH_DOUBLE)
        return (long long)v->d;
    if (v->kind == NXH_ENUM)
        return nxh_enum_index(o, name, v);
    if (v->kind == NXH_OBJECT)
        return v->p ? ((nxh_obj *)v->p)->tag : 0;
    return v->i;
}

const char *nxh_text_of(nxh_obj *o, const char *name)
{
    nxh_value *v = nxh_get(o, name);
    if (!v)
        return NULL;
    if (v->kind == NXH_ENUM)
        return nxh_enum_text(o, name, v);
    return v->s;
}

/* The members of an enum value are the texts kept under its name followed by "Members". */
static nxh_value *members_of(nxh_obj *o, const char *name)
{
    char key[300];
    snprintf(key, sizeof key, "%sMembers", name);
    nxh_value *m = nxh_get(o, key);
    return m && m->kind == NXH_STRINGS ? m : NULL;
}

int nxh_enum_index(nxh_obj *o, const char *name, const nxh_value *v)
{
    if (!v->s)
        return (int)v->i;
    nxh_value *m = members_of(o, name);
    for (int i = 0; m && i < m->n; i++)
    {
        if (strcmp(((char **)m->arr)[i], v->s) == 0)
            return i;
    }
    return -1;
}

const char *nxh_enum_text(nxh_obj *o, const char *name, const nxh_value *v)
{
    if (v->s)
        return v->s;
    nxh_value *m = members_of(o, name);
    return m && v->i >= 0 && v->i < m->n ? ((char **)m->arr)[v->i] : NULL;
}

/* ---- buffers that JAM frees ---- */

char *nxh_strdup(const char *s)
{
    return s ? strdup(s) : NULL;
}

void *nxh_memdup(const void *p, size_t size)
{
    if (!p || !size)
        return NULL;
    void *q = malloc(size);
    memcpy(q, p, size);
    return q;
}

char **nxh_texts_dup(int n, char *const *s)
{
    if (n <= 0 || !s)
        return NULL;
    char **t = malloc(n * sizeof *t);
    for (int i = 0; i < n; i++)
        t[i] = s[i] ? strdup(s[i]) : strdup("");
    return t;
}

/* ---- callbacks ---- */

void *nxh_callback(nxh_obj *o, const char *name)
{
    nxh_value *v = nxh_get(o, name);
    return v && v->kind == NXH_CALLBACK ? v->p : NULL;
}

/*
 * Every callback delegate of src/ takes only pointer, int, bool and enum arguments, at most eight,
 * so one integer-register call shape serves them all; the caller cleans up, so unused arguments
 * do no harm, and the answer is the return register.
 */
typedef long long (*fn8)(long long, long long, long long, long long, long long, long long, long long, long long);

long long nxh_fire(void *fn, int argc, const long long *args)
{
    long long a[8] = { 0 };
    for (int i = 0; i < argc && i < 8; i++)
        a[i] = args[i];
    return ((fn8)fn)(a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7]);
}

long long nxh_fire_named(nxh_obj *o, const char *name, int argc, const long long *args)
{
    void *fn = nxh_callback(o, name);
    return fn ? nxh_fire(fn, argc, args) : 0;
}

/* ---- registries of the area files ---- */

typedef struct reg
{
    char *name;
    void *fn;
    struct reg *next;
} reg;

static reg *g_overrides[1024];
static reg *g_gestures;

static unsigned hash(const char *s)
{
    unsigned h = 5381;
    while (*s)
        h = h * 33 + (unsigned char)*s++;
    return h & 1023;
}

void nxh_override(const char *entry, nxh_fn fn)
{
    reg *r = calloc(1, sizeof *r);
    r->name = strdup(entry);
    r->fn = (void *)fn;
    r->next = g_overrides[hash(entry)];
    g_overrides[hash(entry)] = r;
}

void nxh_on_gesture(const char *name, nxh_gesture_fn fn)
{
    reg *r = calloc(1, sizeof *r);
    r->name = strdup(name);
    r->fn = (void *)fn;
    r->next = g_gestures;
    g_gestures = r;
}

/* ---- calls ---- */

/* Classes whose entry points take no handle: they act on the session. */
static const char *const g_managers[] = {
    "UI_MAIN", "UI_SELECT", "UI_OBJECT", "USER_INTERFACE", "MOVIE_MANAGER", "PRODUCT_DEMO",
    "VIEW_UI_MANAGER", "NXMESSAGE_BOX", "MB_MENU_BAR_MANAGER", NULL
};

static void parse_name(nxh_call *c)
{
    const char *s = c->entry + 1;           /* X, digits, JA, an optional X, then _ */
    while (isdigit((unsigned char)*s))
        s++;
    s += 2;
    if (*s == 'X')
        s++;
    s++;
    const char *m = s;                      /* the method starts at the first word with lower case */
    for (const char *w = s; *w; )
    {
        const char *e = strchr(w, '_');
        size_t len = e ? (size_t)(e - w) : strlen(w);
        int lower = 0;
        for (size_t k = 0; k < len; k++)
            lower |= islower((unsigned char)w[k]);
        if (lower)
        {
            m = w;
            break;
        }
        if (!e)
        {
            m = w + len;
            break;
        }
        w = e + 1;
    }
    size_t clen = m > s ? (size_t)(m - s - 1) : 0;
    snprintf(c->cls, sizeof c->cls, "%.*s", (int)clen, s);
    snprintf(c->method, sizeof c->method, "%s", m);
    size_t vlen = 1;                        /* get_value, or SetOnExpandHandler */
    if (c->method[0] && islower((unsigned char)c->method[0]))
        vlen = strcspn(c->method, "_");
    else
        while (c->method[vlen] && islower((unsigned char)c->method[vlen]))
            vlen++;
    snprintf(c->verb, sizeof c->verb, "%.*s", (int)vlen, c->method);
    for (char *v = c->verb; *v; v++)
        *v = (char)tolower((unsigned char)*v);
    const char *p = c->method + vlen;
    if (*p == '_')
        p++;
    snprintf(c->prop, sizeof c->prop, "%s", p);
}

static void parse_sig(nxh_call *c, const char *sig, void **argv)
{
    c->argc = 0;
    while (*sig && c->argc < 12)
    {
        nxh_arg *a = &c->arg[c->argc];
        size_t n = strcspn(sig, " ");
        snprintf(a->type, sizeof a->type, "%.*s", (int)n, sig);
        sig += n + 1;
        n = strcspn(sig, " ");              /* the name, up to the next space */
        snprintf(a->name, sizeof a->name, "%.*s", (int)n, sig);
        sig += n;
        if (*sig)
            sig++;
        a->p = argv[c->argc];
        c->argc++;
    }
}

static int is_out(const char *t)
{
    return isupper((unsigned char)t[2]) || !strcmp(t, "X_o");
}

/* Out parameters start empty: zero, false, null. */
static void clear_outs(nxh_call *c)
{
    for (int i = 0; i < c->argc; i++)
    {
        const char *t = c->arg[i].type;
        if (!is_out(t))
            continue;
        void *p = *(void **)c->arg[i].p;
        if (!p)
            continue;
        if (!strcmp(t, "X_P"))
            *(void **)p = NULL;
        else if (!strcmp(t, "X_B"))
            *(unsigned char *)p = 0;
        else if (!strcmp(t, "X_D"))
            *(double *)p = 0;
        else if (!strcmp(t, "X_PT") || !strcmp(t, "X_VC"))
            memset(p, 0, 3 * sizeof(double));
        else if (!strcmp(t, "X_o"))
            memset(p, 0, 9);
        else
            *(int *)p = 0;
    }
}

static nxh_fn find_override(const char *entry)
{
    for (reg *r = g_overrides[hash(entry)]; r; r = r->next)
    {
        if (!strcmp(r->name, entry))
            return (nxh_fn)r->fn;
    }
    return NULL;
}

int nxh_entry(const char *entry, const char *sig, void **argv)
{
    nxh_call c;
    memset(&c, 0, sizeof c);
    c.entry = entry;
    parse_name(&c);
    parse_sig(&c, sig, argv);
    pthread_mutex_lock(&g_lock);
    clear_outs(&c);
    int manager = 0;
    for (int i = 0; g_managers[i]; i++)
        manager |= !strcmp(c.cls, g_managers[i]);
    if (manager)
        c.self = nxh_session(c.cls);
    else if (c.argc && !strcmp(c.arg[0].type, "X_p"))
    {
        c.self = nxh_find(*(void **)c.arg[0].p);
        c.first = 1;
    }
    else
        c.self = nxh_session(c.cls);
    nxh_fn fn = find_override(entry);
    int status = fn ? fn(&c) : nxh_generic(&c);
    pthread_mutex_unlock(&g_lock);
    return status;
}

long long nxh_in_int(nxh_call *c, int i)
{
    const char *t = c->arg[i].type;
    if (!strcmp(t, "X_t"))
        return *(unsigned *)c->arg[i].p;
    if (!strcmp(t, "X_d"))
        return (long long)*(double *)c->arg[i].p;
    return *(int *)c->arg[i].p;
}

double nxh_in_double(nxh_call *c, int i)
{
    return !strcmp(c->arg[i].type, "X_d") ? *(double *)c->arg[i].p : (double)nxh_in_int(c, i);
}

void *nxh_in_ptr(nxh_call *c, int i)
{
    return *(void **)c->arg[i].p;
}

nxh_obj *nxh_in_obj(nxh_call *c, int i)
{
    return nxh_find(nxh_in_ptr(c, i));
}

void nxh_out_int(nxh_call *c, int i, long long v)
{
    void *p = nxh_in_ptr(c, i);
    const char *t = c->arg[i].type;
    if (!p)
        return;
    if (!strcmp(t, "X_B"))
        *(unsigned char *)p = v != 0;
    else if (!strcmp(t, "X_D"))
        *(double *)p = (double)v;
    else if (!strcmp(t, "X_P"))
        *(void **)p = (void *)(intptr_t)v;
    else
        *(int *)p = (int)v;
}

void nxh_out_double(nxh_call *c, int i, double v)
{
    if (!strcmp(c->arg[i].type, "X_D"))
        *(double *)nxh_in_ptr(c, i) = v;
    else
        nxh_out_int(c, i, (long long)v);
}

void nxh_out_ptr(nxh_call *c, int i, void *v)
{
    *(void **)nxh_in_ptr(c, i) = v;
}

void nxh_out_text(nxh_call *c, int i, const char *s)
{
    *(char **)nxh_in_ptr(c, i) = nxh_strdup(s);
}

void nxh_out_vec(nxh_call *c, int i, const double *v)
{
    memcpy(nxh_in_ptr(c, i), v, 3 * sizeof(double));
}

/* One out parameter from the value stored under name on o, converted to the parameter's kind. */
void nxh_out_value(nxh_call *c, int i, nxh_obj *o, const char *name, const nxh_value *v)
{
    const char *t = c->arg[i].type;
    if (!v)
        return;
    if (!strcmp(t, "X_P"))
    {
        if (v->kind == NXH_OBJECT || v->kind == NXH_UIBLOCK || v->kind == NXH_ARRAY)
            nxh_out_ptr(c, i, v->p);
        else if (v->kind == NXH_ENUM)
            nxh_out_text(c, i, nxh_enum_text(o, name, v));
        else
            nxh_out_text(c, i, v->s);
    }
    else if (!strcmp(t, "X_PT") || !strcmp(t, "X_VC"))
        nxh_out_vec(c, i, v->v);
    else if (!strcmp(t, "X_D"))
        nxh_out_double(c, i, v->kind == NXH_DOUBLE ? v->d : (double)v->i);
    else if (!strcmp(t, "X_T") && v->kind == NXH_OBJECT)
        nxh_out_int(c, i, v->p ? ((nxh_obj *)v->p)->tag : 0);
    else if (v->kind == NXH_ENUM)
        nxh_out_int(c, i, nxh_enum_index(o, name, v));
    else if (v->kind == NXH_DOUBLE)
        nxh_out_int(c, i, (long long)v->d);
    else if (strcmp(t, "X_o"))
        nxh_out_int(c, i, v->i);
}

/* Element size of an array kind. */
static size_t elem_size(int kind)
{
    return kind == NXH_DOUBLEVECTOR || kind == NXH_DOUBLEMATRIX ? sizeof(double)
         : kind == NXH_OBJECTS ? sizeof(void *) : sizeof(int);
}

/* A count and an array (dims 1), or rows, columns, count and an array (dims 3), from a value. */
void nxh_out_array(nxh_call *c, int i, int dims, const nxh_value *v)
{
    if (!v)
        return;
    if (dims == 3)
    {
        nxh_out_int(c, i, v->rows);
        nxh_out_int(c, i + 1, v->cols);
    }
    nxh_out_int(c, i + dims - 1, v->n);
    if (v->kind == NXH_STRINGS)
        nxh_out_ptr(c, i + dims, nxh_texts_dup(v->n, v->arr));
    else
        nxh_out_ptr(c, i + dims, nxh_memdup(v->arr, elem_size(v->kind) * v->n));
}

static int has_suffix(const char *s, const char *suffix)
{
    size_t n = strlen(s), m = strlen(suffix);
    return n >= m && !strcmp(s + n - m, suffix);
}

/*
 * The value name of a get or set entry: its property less an "_as_string" or "AsString" ending,
 * in the form a property list shows: get_presentation_style_as_string gives PresentationStyle.
 */
static void value_name(const nxh_call *c, char *name, size_t size)
{
    size_t n = 0;
    int upper = 1;
    for (const char *p = c->prop; *p && n + 1 < size; p++)
    {
        if (*p == '_')
            upper = 1;
        else
        {
            name[n++] = upper ? (char)toupper((unsigned char)*p) : *p;
            upper = 0;
        }
    }
    name[n] = 0;
    if (has_suffix(name, "AsString"))
        name[n - 8] = 0;
}

/* Shape of the arguments from index i on, as a string of their codes. */
static void shape(nxh_call *c, int i, char *out, size_t size)
{
    out[0] = 0;
    for (; i < c->argc; i++)
    {
        strncat(out, c->arg[i].type, size - strlen(out) - 2);
        strcat(out, " ");
    }
}

/* Stores the in parameters from index i on under name, in the kind their codes give. */
void nxh_store_args(nxh_call *c, nxh_obj *o, const char *name, int i)
{
    char s[128];
    shape(c, i, s, sizeof s);
    int text_enum = has_suffix(c->prop, "_as_string") || has_suffix(c->prop, "AsString");
    if (!strcmp(s, "X_b "))
        nxh_set_int(o, name, NXH_LOGICAL, nxh_in_int(c, i) != 0);
    else if (!strcmp(s, "X_i "))
        nxh_set_int(o, name, NXH_INTEGER, nxh_in_int(c, i));
    else if (!strcmp(s, "X_e "))
        nxh_set_int(o, name, NXH_ENUM, nxh_in_int(c, i));
    else if (!strcmp(s, "X_t "))
        nxh_set_int(o, name, NXH_TAG, nxh_in_int(c, i));
    else if (!strcmp(s, "X_d "))
        nxh_set_double(o, name, nxh_in_double(c, i));
    else if (!strcmp(s, "X_pt ") || !strcmp(s, "X_vc "))
        memcpy(nxh_put(o, name, s[3] == 't' ? NXH_POINT : NXH_VECTOR)->v, nxh_in_ptr(c, i), 3 * sizeof(double));
    else if (!strcmp(s, "X_p "))
    {
        nxh_obj *obj = nxh_in_obj(c, i);
        if (obj)
            nxh_set_object(o, name, obj);
        else
            nxh_set_text(o, name, text_enum ? NXH_ENUM : NXH_STRING, nxh_in_ptr(c, i));
    }
    else if (!strcmp(s, "X_i X_pa "))
    {
        int n = (int)nxh_in_int(c, i);
        void **a = nxh_in_ptr(c, i + 1);
        int objects = 0;
        for (int k = 0; k < n; k++)
            objects |= nxh_find(a[k]) != NULL;
        if (objects)
        {
            nxh_value *v = nxh_put(o, name, NXH_OBJECTS);
            v->n = n;
            v->arr = nxh_memdup(a, n * sizeof(void *));
        }
        else
            nxh_set_texts(o, name, n, (char *const *)a);
    }
    else if (!strcmp(s, "X_i X_ta ") || !strcmp(s, "X_i X_ia ") || !strcmp(s, "X_i X_da "))
    {
        int kind = s[6] == 't' ? NXH_TAGVECTOR : s[6] == 'i' ? NXH_INTVECTOR : NXH_DOUBLEVECTOR;
        nxh_value *v = nxh_put(o, name, kind);
        v->n = (int)nxh_in_int(c, i);
        v->arr = nxh_memdup(nxh_in_ptr(c, i + 1), elem_size(kind) * v->n);
    }
    else if (!strcmp(s, "X_i X_ma "))
    {
        nxh_value *v = nxh_put(o, name, NXH_INTVECTOR);
        v->n = 3 * (int)nxh_in_int(c, i);
        v->arr = nxh_memdup(nxh_in_ptr(c, i + 1), sizeof(int) * v->n);
    }
    else if (!strcmp(s, "X_i X_i X_i X_ia ") || !strcmp(s, "X_i X_i X_i X_da ") || !strcmp(s, "X_i X_i X_i X_ta "))
    {
        int kind = s[14] == 'i' ? NXH_INTMATRIX : s[14] == 'd' ? NXH_DOUBLEMATRIX : NXH_TAGMATRIX;
        nxh_value *v = nxh_put(o, name, kind);
        v->rows = (int)nxh_in_int(c, i);
        v->cols = (int)nxh_in_int(c, i + 1);
        v->n = (int)nxh_in_int(c, i + 2);
        v->arr = nxh_memdup(nxh_in_ptr(c, i + 3), elem_size(kind) * v->n);
    }
    else
    {
        /* Any other shape: each scalar under the name and the parameter's name. */
        for (; i < c->argc; i++)
        {
            char key[256];
            snprintf(key, sizeof key, "%s %s", name, c->arg[i].name);
            const char *t = c->arg[i].type;
            if (!strcmp(t, "X_d"))
                nxh_set_double(o, key, nxh_in_double(c, i));
            else if (!strcmp(t, "X_b") || !strcmp(t, "X_i") || !strcmp(t, "X_e") || !strcmp(t, "X_t"))
                nxh_set_int(o, key, !strcmp(t, "X_b") ? NXH_LOGICAL : NXH_INTEGER, nxh_in_int(c, i));
            else if (!strcmp(t, "X_p"))
                nxh_set_text(o, key, NXH_STRING, nxh_in_ptr(c, i));
        }
    }
}

/*
 * What an entry point does where no area file says otherwise: a get answers the value last set
 * under its name (zero, false, empty or null where none was), a set stores it, a registration
 * keeps its callback, a dispose forgets the object, and anything else has nothing to keep.
 */
int nxh_generic(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    int callbacks = 0;
    for (int i = 0; i < c->argc; i++)
        callbacks += !strcmp(c->arg[i].type, "X_f");
    if (callbacks)
    {
        for (int i = 0; i < c->argc; i++)
        {
            if (!strcmp(c->arg[i].type, "X_f"))
                nxh_put(c->self, callbacks == 1 ? c->prop : c->arg[i].name, NXH_CALLBACK)->p = nxh_in_ptr(c, i);
        }
        return NXH_OK;
    }
    if (!strcmp(c->verb, "dispose"))
    {
        nxh_dispose(c->self);
        return NXH_OK;
    }
    char name[128], s[128];
    value_name(c, name, sizeof name);
    shape(c, c->first, s, sizeof s);
    int get = !strcmp(c->verb, "get") || !strcmp(c->verb, "ask") || !strcmp(c->verb, "is") || !strcmp(c->verb, "has");
    if (get)
    {
        nxh_value *v = nxh_get(c->self, name);
        if (!strcmp(s, "X_I X_P "))
            nxh_out_array(c, c->first, 1, v);
        else if (!strcmp(s, "X_I X_I X_I X_P "))
            nxh_out_array(c, c->first, 3, v);
        else if (c->argc == c->first + 1)
            nxh_out_value(c, c->first, c->self, name, v);
        return NXH_OK;
    }
    if (!strcmp(c->verb, "set"))
        nxh_store_args(c, c->self, name, c->first);
    return NXH_OK;
}

/* ---- dialog files ---- */

int nxh_read_dialog_file(const char *path, void (*each)(const char *cls, const char *name, void *data), void *data)
{
    FILE *f = path ? fopen(path, "r") : NULL;
    if (!f)
        return NXH_ERR_FILE;
    char line[512], cls[256], name[256];
    while (fgets(line, sizeof line, f))
    {
        if (sscanf(line, "%255s %255s", cls, name) == 2 && cls[0] != '#')
            each(cls, name, data);
    }
    fclose(f);
    return NXH_OK;
}

/* ---- the stand-in's own exports ---- */

/*
 * Answers the managed class of an object, given its handle, or its tag where *handle is zero,
 * and fills in the other; null where neither names a live object.
 */
NXH_EXPORT const char *NXHOST_object(void **handle, unsigned *tag)
{
    pthread_mutex_lock(&g_lock);
    nxh_obj *o = *handle ? nxh_find(*handle) : nxh_by_tag(*tag);
    if (o)
    {
        *handle = o;
        *tag = o->tag;
    }
    pthread_mutex_unlock(&g_lock);
    return o ? o->cls : NULL;
}

/*
 * Plays a user's gesture: the gesture of that name that an area file knows, or else the callback
 * registered under that name on the object (on any session object where handle is zero), called
 * with the arguments given. Its answer goes to *result.
 */
NXH_EXPORT int NXHOST_gesture(void *handle, const char *name, int argc, const long long *args, long long *result)
{
    pthread_mutex_lock(&g_lock);
    nxh_obj *o = handle ? nxh_find(handle) : NULL;
    int status = handle && !o ? NXH_ERR_HANDLE : NXH_ERR_NOTFOUND;
    long long answer = 0;
    for (reg *r = g_gestures; r && status == NXH_ERR_NOTFOUND && (o || !handle); r = r->next)
    {
        if (nxh_same_name(r->name, name))
            status = ((nxh_gesture_fn)r->fn)(o, argc, args, &answer);
    }
    if (status == NXH_ERR_NOTFOUND && o && nxh_callback(o, name))
    {
        answer = nxh_fire(nxh_callback(o, name), argc, args);
        status = NXH_OK;
    }
    for (int i = 0; status == NXH_ERR_NOTFOUND && !handle && g_sessions && i < g_sessions->nkids; i++)
    {
        void *fn = nxh_callback(g_sessions->kids[i], name);
        if (fn)
        {
            answer = nxh_fire(fn, argc, args);
            status = NXH_OK;
        }
    }
    if (result)
        *result = answer;
    pthread_mutex_unlock(&g_lock);
    return status;
}

__attribute__((constructor)) static void init_lock(void)
{
    pthread_mutexattr_t attr;
    pthread_mutexattr_init(&attr);
    pthread_mutexattr_settype(&attr, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&g_lock, &attr);
}
