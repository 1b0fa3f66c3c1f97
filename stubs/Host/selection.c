/*
 * Stand-in for the host application's interactive selection, which can't be had here: the global
 * selection list and its filter members, the selection dialogs behind Selection's Select… forms,
 * the selection handles of styler dialog items, selection subscribers and view previews. The user
 * picks what is already on the global selection list (RequestSelections puts objects there): a
 * Select… form answers the objects on it that pass its filter arrays and then its filter callback,
 * in the order of the list, and the first of them where it asks for one object. Of the classes
 * that a filter can name the stand-in knows only features; an object of any other class is
 * refused by no type, filter member or mask array, and no class has a mask the stand-in knows.
 * SelectScreenPosition answers the work view, a view the stand-in keeps, at the cursor. Gestures:
 * cursor (x, y, z in whole units) moves the cursor of the selection dialogs, or of the selection
 * handle whose handle the gesture is given; rectangle (x1, y1, x2, y2) drags a rectangle there. A
 * preview is printed to standard output; nothing is drawn.
 */
#include "host.h"

#include <stdint.h>
#include <stdio.h>
#include <string.h>

/*
 * Selection.Response, Selection.DialogResponse, Selection.SelectionAction, Selection.SelectionType
 * and Selection.UistylerSelectionType.
 */
enum { RESPONSE_CANCEL = 2, RESPONSE_OK = 3, RESPONSE_OBJECT_SELECTED = 5 };
enum { DIALOG_PICK = 1 };
enum { ENABLE_ALL = 0, ENABLE_SPECIFIC, DISABLE_SPECIFIC, CLEAR_AND_ENABLE_SPECIFIC, ALL_AND_DISABLE_SPECIFIC };
enum { TYPE_ALL = 0, TYPE_FEATURES = 1 };
enum { SINGLE_SELECTION = 1, SINGLE_DESELECTION, ROBUST_SELECTION, SINGLE_POSITION, RECTANGLE_POSITION };

/* The classes that a filter can name: their Selection.SelectionType and Select.FilterMember numbers. */
static const struct
{
    const char *prefix;     /* the managed class, or its namespace */
    int type;
    int members[2];
} g_kinds[] = {
    { "NXOpen.Features.", TYPE_FEATURES, { 13000, 13001 } },    /* AllBasicAndWeldFeatures, AllBasicFeatures */
};
#define NKINDS (int)(sizeof g_kinds / sizeof g_kinds[0])

static int kind_of(const nxh_obj *o)
{
    for (int i = 0; i < NKINDS; i++)
    {
        if (!strncmp(o->cls, g_kinds[i].prefix, strlen(g_kinds[i].prefix)))
            return i;
    }
    return -1;
}

static int contains(int n, const int *a, int x)
{
    for (int i = 0; i < n; i++)
    {
        if (a[i] == x)
            return 1;
    }
    return 0;
}

static const double g_origin[3];

static const double *cursor_of(nxh_obj *o)
{
    nxh_value *v = nxh_get(o, "Cursor");
    return v && v->kind == NXH_POINT ? v->v : g_origin;
}

/* The work view, kept on the selection session. */
static nxh_obj *work_view(void)
{
    return nxh_child(nxh_session("UI_SELECT"), "WorkView", "NXOpen.View");
}

/* ---- lists: the global list is the selection session's children, a handle's list its own ---- */

/* Disposed objects leave every list. */
static nxh_obj *prune(nxh_obj *list)
{
    int n = 0;
    for (int i = 0; i < list->nkids; i++)
    {
        if (!list->kids[i]->dead)
            list->kids[n++] = list->kids[i];
    }
    list->nkids = n;
    return list;
}

static int on_list(nxh_obj *list, nxh_obj *o)
{
    return nxh_kid_index(list, o) >= 0;
}

/* The objects of n tags; a tag that names none is an error. */
static int objects_of(int n, const unsigned *tags, nxh_obj **objs)
{
    for (int i = 0; i < n; i++)
    {
        if (!(objs[i] = nxh_by_tag(tags[i])))
            return NXH_ERR_HANDLE;
    }
    return NXH_OK;
}

static int remove_from(nxh_obj *list, int n, nxh_obj **objs, unsigned *removed)
{
    int m = 0;
    for (int i = 0; i < n; i++)
    {
        if (on_list(list, objs[i]))
        {
            nxh_remove_kid(list, objs[i]);
            removed[m++] = objs[i]->tag;
        }
    }
    return m;
}

/* A list's count and tags, as out parameters i and i + 1. */
static void out_tags(nxh_call *c, int i, nxh_obj *list)
{
    int n = list->nkids;
    unsigned tags[n > 0 ? n : 1];
    for (int k = 0; k < n; k++)
        tags[k] = list->kids[k]->tag;
    nxh_out_int(c, i, n);
    nxh_out_ptr(c, i + 1, nxh_memdup(tags, n * sizeof *tags));
}

/* ---- the global selection list and its subscribers ---- */

static nxh_obj *subscribers(void)
{
    return nxh_child(nxh_session("UI_SELECT"), "Subscribers", "");
}

/* Each active subscriber hears a change of the global list: clearAll, the deselected, the selected. */
static void tell_subscribers(int clear_all, int ndesel, unsigned *desel, int nsel, unsigned *sel)
{
    nxh_obj *s = prune(subscribers());
    for (int i = 0, n = s->nkids; i < n; i++)
    {
        long long args[] = { clear_all, ndesel, (long long)(intptr_t)desel, nsel, (long long)(intptr_t)sel };
        if (!s->kids[i]->dead && nxh_int_of(s->kids[i], "Active"))
            nxh_fire_named(s->kids[i], "OnSelectionChangeCallback", 5, args);
    }
}

static int request_selections(nxh_call *c)
{
    int n = (int)nxh_in_int(c, 0), m = 0;
    nxh_obj *objs[n > 0 ? n : 1];
    unsigned added[n > 0 ? n : 1];
    int status = objects_of(n, nxh_in_ptr(c, 1), objs);
    if (status)
        return status;
    nxh_obj *list = prune(c->self);
    for (int i = 0; i < n; i++)
    {
        if (!on_list(list, objs[i]))
        {
            nxh_add_kid(list, objs[i]);
            added[m++] = objs[i]->tag;
        }
    }
    if (m)
        tell_subscribers(0, 0, NULL, m, added);
    return NXH_OK;
}

static int request_deselections(nxh_call *c)
{
    int n = (int)nxh_in_int(c, 0);
    nxh_obj *objs[n > 0 ? n : 1];
    unsigned removed[n > 0 ? n : 1];
    int status = objects_of(n, nxh_in_ptr(c, 1), objs);
    if (status)
        return status;
    int m = remove_from(prune(c->self), n, objs, removed);
    if (m)
        tell_subscribers(0, m, removed, 0, NULL);
    return NXH_OK;
}

static int clear_global_selection_list(nxh_call *c)
{
    nxh_obj *list = prune(c->self);
    int n = list->nkids;
    unsigned removed[n > 0 ? n : 1];
    for (int i = 0; i < n; i++)
        removed[i] = list->kids[i]->tag;
    list->nkids = 0;
    if (n)
        tell_subscribers(1, n, removed, 0, NULL);
    return NXH_OK;
}

static int get_num_selected_objects(nxh_call *c)
{
    nxh_out_int(c, 0, prune(c->self)->nkids);
    return NXH_OK;
}

static int get_selected_object(nxh_call *c)
{
    nxh_obj *list = prune(c->self);
    int i = (int)nxh_in_int(c, 0);
    if (i < 0 || i >= list->nkids)
        return NXH_ERR_RANGE;
    nxh_out_int(c, 1, list->kids[i]->tag);
    return NXH_OK;
}

static int is_global_selection_active(nxh_call *c)
{
    nxh_out_int(c, 0, prune(c->self)->nkids > 0);
    return NXH_OK;
}

/* The enabled global filter members, one set: each Set… adds to it, Reset… empties it. */
static void enable_members(nxh_obj *o, int n, const int *members)
{
    nxh_value *v = nxh_get(o, "EnabledGlobalFilterMembers");
    int old = v && v->kind == NXH_INTVECTOR ? v->n : 0, m = 0;
    int all[old + n + 1];
    for (int i = 0; i < old; i++)
        all[m++] = ((int *)v->arr)[i];
    for (int i = 0; i < n; i++)
    {
        if (!contains(m, all, members[i]))
            all[m++] = members[i];
    }
    v = nxh_put(o, "EnabledGlobalFilterMembers", NXH_INTVECTOR);
    v->n = m;
    v->arr = nxh_memdup(all, m * sizeof *all);
}

static int set_enabled_global_filter_member(nxh_call *c)
{
    int member = (int)nxh_in_int(c, 0);
    enable_members(c->self, 1, &member);
    return NXH_OK;
}

static int set_enabled_global_filter_members(nxh_call *c)
{
    enable_members(c->self, (int)nxh_in_int(c, 0), nxh_in_ptr(c, 1));
    return NXH_OK;
}

static int reset_enabled_global_filter_members(nxh_call *c)
{
    nxh_put(c->self, "EnabledGlobalFilterMembers", NXH_INTVECTOR);
    return NXH_OK;
}

/* ---- the Select… forms: each is told apart by its parameters' names ---- */

static int arg_named(nxh_call *c, const char *name)
{
    for (int i = 0; i < c->argc; i++)
    {
        if (!strcmp(c->arg[i].name, name))
            return i;
    }
    return -1;
}

/* Whether the form has the named array; its length is the parameter before it. */
static int array_arg(nxh_call *c, const char *name, int *n, const int **a)
{
    int i = arg_named(c, name);
    *n = i > 0 ? (int)nxh_in_int(c, i - 1) : 0;
    *a = i > 0 ? nxh_in_ptr(c, i) : NULL;
    return i > 0;
}

/* The action applied to the members given: all, only those, or all but those. */
static int enabled(int action, int n, const int *members, int member)
{
    if (action == ENABLE_ALL)
        return 1;
    int given = contains(n, members, member);
    return action == DISABLE_SPECIFIC || action == ALL_AND_DISABLE_SPECIFIC ? !given : given;
}

/*
 * Where the stand-in knows the object's class: a type array must hold All or its type, and one of
 * its filter members must be enabled by the action on the (initial) members and be supported.
 */
static int passes_arrays(nxh_call *c, nxh_obj *o)
{
    int k = kind_of(o), n, ns;
    const int *a, *supported;
    if (k < 0)
        return 1;
    if (array_arg(c, "typeArray", &n, &a))
        return contains(n, a, TYPE_ALL) || contains(n, a, g_kinds[k].type);
    if (!array_arg(c, "filterMembers", &n, &a) && !array_arg(c, "initialFilterMembers", &n, &a))
        return 1;
    int full = array_arg(c, "supportedFilterMembers", &ns, &supported);
    int action = (int)nxh_in_int(c, arg_named(c, "action"));
    for (int i = 0; i < 2; i++)
    {
        int m = g_kinds[k].members[i];
        if (enabled(action, n, a, m) && (!full || contains(ns, supported, m)))
            return 1;
    }
    return 0;
}

/*
 * Every Select… form and SelectFeatures: the candidates are the global list's objects as they
 * stand when the dialog opens; each that passes the arrays goes to the filter callback, once,
 * which refuses it by answering 0. A single-object form stops at the first that passes.
 */
static int select_objects(nxh_call *c)
{
    nxh_obj *list = prune(c->self);
    int n = list->nkids, m = 0;
    nxh_obj *candidates[n > 0 ? n : 1];
    unsigned picked[n > 0 ? n : 1];
    memcpy(candidates, list->kids, n * sizeof *candidates);
    int single = arg_named(c, "cursor") >= 0;
    int features = arg_named(c, "featureArray") >= 0;
    int f = arg_named(c, "filterCallback");
    void *filter = f >= 0 ? nxh_in_ptr(c, f) : NULL;
    for (int i = 0; i < n && !(single && m); i++)
    {
        nxh_obj *o = candidates[i];
        long long tag = o->tag;
        if (o->dead || (features ? kind_of(o) < 0 || g_kinds[kind_of(o)].type != TYPE_FEATURES : !passes_arrays(c, o)))
            continue;
        if (filter && (int)nxh_fire(filter, 1, &tag) == 0)
            continue;
        picked[m++] = o->tag;
    }
    int r = arg_named(c, "response");
    if (single)
    {
        nxh_out_int(c, r, m ? RESPONSE_OBJECT_SELECTED : RESPONSE_CANCEL);
        if (m)
        {
            nxh_out_int(c, r + 1, picked[0]);
            nxh_out_vec(c, r + 2, cursor_of(c->self));
        }
        return NXH_OK;
    }
    nxh_out_int(c, r, m ? RESPONSE_OK : RESPONSE_CANCEL);
    nxh_out_int(c, r + 1, m);
    nxh_out_ptr(c, r + 2, nxh_memdup(picked, m * sizeof *picked));
    return NXH_OK;
}

static int select_screen_position(nxh_call *c)
{
    nxh_out_int(c, 1, DIALOG_PICK);
    nxh_out_int(c, 2, work_view()->tag);
    nxh_out_vec(c, 3, cursor_of(c->self));
    return NXH_OK;
}

/* ---- selection handles ---- */

static int is_handle(const nxh_obj *o)
{
    return o && !strcmp(o->cls, "NXOpen.SelectionHandle");
}

/* The selection handle of the call's first parameter. */
static nxh_obj *handle_arg(nxh_call *c)
{
    nxh_obj *h = nxh_in_obj(c, 0);
    return is_handle(h) ? prune(h) : NULL;
}

/* A handle's wrapper lets go of it; the handle lives as long as its dialog item. */
static int dispose_handle(nxh_call *c)
{
    return is_handle(c->self) ? NXH_OK : NXH_ERR_HANDLE;
}

static int set_selection_mask(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    nxh_set_int(h, "SelectionAction", NXH_INTEGER, nxh_in_int(c, 1));
    nxh_store_args(c, h, "Mask", 2);
    return NXH_OK;
}

static int set_select_type(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    nxh_set_int(h, "SelectType", NXH_INTEGER, nxh_in_int(c, 1));
    return NXH_OK;
}

static int set_selection_callbacks(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    nxh_put(h, "filterproc", NXH_CALLBACK)->p = nxh_in_ptr(c, 1);
    nxh_put(h, "selcb", NXH_CALLBACK)->p = nxh_in_ptr(c, 2);
    return NXH_OK;
}

/*
 * What the last change of a handle's list did, for its descriptor; its selection callback hears the
 * selected and the deselected objects, with the handle.
 */
static void list_changed(nxh_obj *h, int nsel, unsigned *sel, int ndesel, unsigned *desel, int reselected)
{
    nxh_set_int(h, "Selected", NXH_LOGICAL, nsel > 0);
    nxh_set_int(h, "Deselected", NXH_LOGICAL, ndesel > 0);
    nxh_set_int(h, "Reselected", NXH_LOGICAL, reselected);
    long long args[] = { nsel, (long long)(intptr_t)sel, ndesel, (long long)(intptr_t)desel, (long long)(intptr_t)h };
    if (nsel || ndesel)
        nxh_fire_named(h, "selcb", 5, args);
}

/*
 * The filter callback is asked of each object not yet on the list, with a mask of no type, and
 * refuses it by answering 0.
 */
static int add_to_selection_list(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    int n = (int)nxh_in_int(c, 1), m = 0, again = 0;
    nxh_obj *objs[n > 0 ? n : 1];
    unsigned added[n > 0 ? n : 1];
    int status = objects_of(n, nxh_in_ptr(c, 2), objs);
    if (status)
        return status;
    void *filter = nxh_callback(h, "filterproc");
    for (int i = 0; i < n; i++)
    {
        int mask[3] = { 0, 0, 0 };
        long long args[] = { objs[i]->tag, (long long)(intptr_t)mask, (long long)(intptr_t)h };
        if (on_list(h, objs[i]))
            again = 1;
        else if (!filter || (int)nxh_fire(filter, 3, args) != 0)
        {
            nxh_add_kid(h, objs[i]);
            added[m++] = objs[i]->tag;
        }
    }
    list_changed(h, m, added, 0, NULL, again);
    return NXH_OK;
}

static int remove_from_selection_list(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    int n = (int)nxh_in_int(c, 1);
    nxh_obj *objs[n > 0 ? n : 1];
    unsigned removed[n > 0 ? n : 1];
    int status = objects_of(n, nxh_in_ptr(c, 2), objs);
    if (status)
        return status;
    int m = remove_from(h, n, objs, removed);
    list_changed(h, 0, NULL, m, removed, 0);
    return NXH_OK;
}

static int remove_all_from_selection_list(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    int n = h->nkids;
    unsigned removed[n > 0 ? n : 1];
    for (int i = 0; i < n; i++)
        removed[i] = h->kids[i]->tag;
    h->nkids = 0;
    list_changed(h, 0, NULL, n, removed, 0);
    return NXH_OK;
}

static int is_object_in_selection_list(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 2, on_list(h, nxh_by_tag((unsigned)nxh_in_int(c, 1))));
    return NXH_OK;
}

static int ask_selection_list_count(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, h->nkids);
    return NXH_OK;
}

static int ask_selection_list(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    out_tags(c, 1, h);
    return NXH_OK;
}

/*
 * Selection.SelectionDescriptor: what the last change did, the select type, and how the last
 * position was given; no selection goes by name.
 */
static int ask_selection_descriptor(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    int type = (int)nxh_int_of(h, "SelectType");
    unsigned char *d = nxh_in_ptr(c, 1);
    d[0] = nxh_int_of(h, "Selected") != 0;
    d[1] = nxh_int_of(h, "Deselected") != 0;
    d[2] = nxh_int_of(h, "Reselected") != 0;
    d[3] = type == SINGLE_SELECTION || type == SINGLE_DESELECTION;
    d[4] = type == ROBUST_SELECTION;
    d[5] = type == SINGLE_POSITION;
    d[6] = type == RECTANGLE_POSITION;
    d[7] = 0;
    d[8] = nxh_int_of(h, "Rectangle") != 0;
    return NXH_OK;
}

static int ask_selection_cursor_position(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, work_view()->tag);
    nxh_out_vec(c, 2, cursor_of(h));
    return NXH_OK;
}

static int ask_selection_rectangle_position(nxh_call *c)
{
    nxh_obj *h = handle_arg(c);
    if (!h)
        return NXH_ERR_HANDLE;
    for (int i = 0; i < 4; i++)
    {
        char key[32];
        snprintf(key, sizeof key, "RectanglePosition%d", i + 1);
        nxh_value *v = nxh_get(h, key);
        nxh_out_vec(c, 1 + i, v ? v->v : g_origin);
    }
    nxh_out_int(c, 5, work_view()->tag);
    return NXH_OK;
}

/* The gestures act on a selection handle, or on the selection dialogs where given no handle. */
static nxh_obj *gesture_target(nxh_obj *o)
{
    return !o ? nxh_session("UI_SELECT") : is_handle(o) ? o : NULL;
}

static int cursor(nxh_obj *o, int argc, const long long *args, long long *result)
{
    nxh_obj *t = gesture_target(o);
    if (!t)
        return NXH_ERR_NOTFOUND;
    double *p = nxh_put(t, "Cursor", NXH_POINT)->v;
    for (int i = 0; i < 3; i++)
        p[i] = i < argc ? (double)args[i] : 0;
    nxh_set_int(t, "Rectangle", NXH_LOGICAL, 0);
    *result = 0;
    return NXH_OK;
}

/* A drag from (x1, y1) to (x2, y2): its corners, in turn from the first. */
static int rectangle(nxh_obj *o, int argc, const long long *args, long long *result)
{
    nxh_obj *t = gesture_target(o);
    if (!t || argc < 4)
        return NXH_ERR_NOTFOUND;
    static const int corner[4][2] = { { 0, 1 }, { 2, 1 }, { 2, 3 }, { 0, 3 } };
    for (int i = 0; i < 4; i++)
    {
        char key[32];
        snprintf(key, sizeof key, "RectanglePosition%d", i + 1);
        double *p = nxh_put(t, key, NXH_POINT)->v;
        p[0] = (double)args[corner[i][0]];
        p[1] = (double)args[corner[i][1]];
    }
    nxh_set_int(t, "Rectangle", NXH_LOGICAL, 1);
    *result = 0;
    return NXH_OK;
}

/* ---- subscribers, user-defined classes and previews ---- */

static int create_selection_subscriber(nxh_call *c)
{
    nxh_obj *s = nxh_new("NXOpen.SelectionSubscriber", c->self, NULL);
    nxh_add_kid(subscribers(), s);
    nxh_out_ptr(c, 0, s);
    return NXH_OK;
}

static int activate(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_set_int(c->self, "Active", NXH_LOGICAL, 1);
    return NXH_OK;
}

static int deactivate(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_set_int(c->self, "Active", NXH_LOGICAL, 0);
    return NXH_OK;
}

/* Every user-defined class is selectable until told otherwise. */
static int get_udo_selection_status(nxh_call *c)
{
    nxh_obj *udo = nxh_in_obj(c, 0);
    if (!udo)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, nxh_get(udo, "SelectionStatus") ? nxh_int_of(udo, "SelectionStatus") : 1);
    return NXH_OK;
}

static int set_udo_selection_status(nxh_call *c)
{
    nxh_obj *udo = nxh_in_obj(c, 0);
    if (!udo)
        return NXH_ERR_HANDLE;
    nxh_set_int(udo, "SelectionStatus", NXH_LOGICAL, nxh_in_int(c, 1) != 0);
    return NXH_OK;
}

static int create_preview(nxh_call *c)
{
    nxh_obj *view = nxh_by_tag((unsigned)nxh_in_int(c, 0));
    if (!view || strcmp(view->cls, "NXOpen.View"))
        return NXH_ERR_HANDLE;
    printf("Preview of view %u, fit %s\n", view->tag, nxh_in_int(c, 1) ? "true" : "false");
    fflush(stdout);
    return NXH_OK;
}

__attribute__((constructor)) static void init(void)
{
    static const char *const forms[] = {
        "X13JA_UI_SELECT_select_objects", "X14JA_UI_SELECT_select_objects", "X16JA_UI_SELECT_select_objects",
        "X5JA_UI_SELECT_select_tagged_objects", "X15JA_UI_SELECT_select_tagged_objects",
        "X17JA_UI_SELECT_select_tagged_objects", "X18JA_UI_SELECT_select_object",
        "X19JA_UI_SELECT_select_object", "X21JA_UI_SELECT_select_object",
        "X6JA_UI_SELECT_select_tagged_object", "X20JA_UI_SELECT_select_tagged_object",
        "X22JA_UI_SELECT_select_tagged_object", "XJA_UI_SELECT_select_tagged_objects_with_filter_members",
        "XJA_UI_SELECT_select_tagged_objects_with_filter_callback",
        "XJA_UI_SELECT_select_tagged_objects_with_full_filtering",
        "XJA_UI_SELECT_select_tagged_object_with_filter_members",
        "XJA_UI_SELECT_select_tagged_object_with_filter_callback",
        "XJA_UI_SELECT_select_tagged_object_with_full_filtering", "XJA_UI_SELECT_select_features"
    };
    for (size_t i = 0; i < sizeof forms / sizeof forms[0]; i++)
        nxh_override(forms[i], select_objects);
    nxh_override("XJA_UI_SELECT_select_screen_position", select_screen_position);
    nxh_override("XJA_UI_SELECT_request_selections", request_selections);
    nxh_override("XJA_UI_SELECT_request_deselections", request_deselections);
    nxh_override("XJA_UI_SELECT_clear_global_selection_list", clear_global_selection_list);
    nxh_override("XJA_UI_SELECT_get_num_selected_objects", get_num_selected_objects);
    nxh_override("XJA_UI_SELECT_get_selected_object", get_selected_object);
    nxh_override("XJA_UI_SELECT_get_selected_tagged_object", get_selected_object);
    nxh_override("XJA_UI_SELECT_is_global_selection_active", is_global_selection_active);
    nxh_override("XJA_UI_SELECT_set_enabled_global_filter_member", set_enabled_global_filter_member);
    nxh_override("XJA_UI_SELECT_set_enabled_global_filter_members", set_enabled_global_filter_members);
    nxh_override("XJA_UI_SELECT_reset_enabled_global_filter_members", reset_enabled_global_filter_members);
    nxh_override("XJA_SELECTION_HANDLE_dispose", dispose_handle);
    nxh_override("XJA_UI_SELECT_set_selection_mask", set_selection_mask);
    nxh_override("XJA_UI_SELECT_set_select_type", set_select_type);
    nxh_override("XJA_UI_SELECT_set_selection_callbacks", set_selection_callbacks);
    nxh_override("XJA_UI_SELECT_set_tagged_object_selection_callbacks", set_selection_callbacks);
    nxh_override("XJA_UI_SELECT_add_to_selection_list", add_to_selection_list);
    nxh_override("XJA_UI_SELECT_add_to_tagged_objects_selection_list", add_to_selection_list);
    nxh_override("XJA_UI_SELECT_remove_from_selection_list", remove_from_selection_list);
    nxh_override("XJA_UI_SELECT_remove_tagged_objects_from_selection_list", remove_from_selection_list);
    nxh_override("XJA_UI_SELECT_remove_all_from_selection_list", remove_all_from_selection_list);
    nxh_override("XJA_UI_SELECT_is_object_in_selection_list", is_object_in_selection_list);
    nxh_override("XJA_UI_SELECT_ask_selection_list_count", ask_selection_list_count);
    nxh_override("XJA_UI_SELECT_ask_selection_object_list", ask_selection_list);
    nxh_override("XJA_UI_SELECT_ask_selection_tagged_object_list", ask_selection_list);
    nxh_override("XJA_UI_SELECT_ask_selection_descriptor", ask_selection_descriptor);
    nxh_override("XJA_UI_SELECT_ask_selection_cursor_position", ask_selection_cursor_position);
    nxh_override("XJA_UI_SELECT_ask_selection_rectangle_position", ask_selection_rectangle_position);
    nxh_on_gesture("cursor", cursor);
    nxh_on_gesture("rectangle", rectangle);
    nxh_override("XJA_UI_SELECT_CreateSelectionSubscriber", create_selection_subscriber);
    nxh_override("XJA_SELECTION_SUBSCRIBER_Activate", activate);
    nxh_override("XJA_SELECTION_SUBSCRIBER_Deactivate", deactivate);
    nxh_override("XJA_UI_SELECT_get_selection_status_of_user_defined_class", get_udo_selection_status);
    nxh_override("XJA_UI_SELECT_set_selection_status_of_user_defined_class", set_udo_selection_status);
    nxh_override("XJA_VIEW_UI_MANAGER_CreatePreview", create_preview);
}
