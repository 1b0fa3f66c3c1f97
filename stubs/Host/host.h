/*
 * Stand-in for the host application's native side, which can't be had here: the shared part of
 * libnxhost, the one library that keeps the stand-in's state. The four libraries named after the
 * host's (libgeomint, libnxblockstyler, libnxstyler, libugui) export the entry points that src/
 * imports and hand each call to nxh_entry. It draws nothing and has no geometry: it keeps objects
 * with the managed class each stands for, stores what set entry points send and returns it from
 * the matching get entry points, and fires registered callbacks at the host's moments or when a
 * test plays a user's gesture through NXHOST_gesture.
 */
#ifndef NXHOST_H
#define NXHOST_H

#include <stddef.h>

/* Parameter codes of the entry tables, one per C# parameter kind. */
typedef void *X_p;              /* IntPtr: a handle or text */
typedef void **X_P;             /* out IntPtr */
typedef int X_b;                /* bool, marshalled as four bytes */
typedef unsigned char *X_B;     /* out bool, one byte */
typedef int X_i;                /* int */
typedef int *X_I;               /* out int */
typedef int X_e;                /* an enum */
typedef int *X_E;               /* out enum */
typedef double X_d;             /* double */
typedef double *X_D;            /* out double */
typedef unsigned X_t;           /* Tag */
typedef unsigned *X_T;          /* out Tag */
typedef unsigned *X_ta;         /* Tag[] */
typedef void **X_pa;            /* IntPtr[] */
typedef int *X_ia;              /* int[] or an enum array */
typedef double *X_da;           /* double[] */
typedef int *X_ma;              /* Selection.MaskTriple[]: three ints each */
typedef double *X_pt;           /* ref Point3d */
typedef double *X_PT;           /* out Point3d */
typedef double *X_vc;           /* ref Vector3d */
typedef double *X_VC;           /* out Vector3d */
typedef unsigned char *X_o;     /* out Selection.SelectionDescriptor: nine one-byte flags */
typedef void *X_f;              /* a callback */

/* Status codes; every nonzero status makes the wrapper throw NXException. */
#define NXH_OK 0
#define NXH_ERR_HANDLE 3001     /* a zero or unknown handle */
#define NXH_ERR_NOTFOUND 3002   /* no block, item, entry or id of that name */
#define NXH_ERR_RANGE 3003      /* an index past the end */
#define NXH_ERR_FILE 3004       /* a file that is not there */
#define NXH_ERR_STATE 3005      /* a call in the wrong state */

/* Value kinds; the first ones are PropertyList.PropertyType's numbers. */
enum
{
    NXH_STRING = 0, NXH_DOUBLE, NXH_LOGICAL, NXH_INTEGER, NXH_ENUM, NXH_STRINGS, NXH_UIBLOCK,
    NXH_POINT, NXH_VECTOR, NXH_BITS, NXH_TAG, NXH_ARRAY, NXH_INTMATRIX, NXH_DOUBLEMATRIX,
    NXH_TAGMATRIX, NXH_INTVECTOR, NXH_DOUBLEVECTOR, NXH_TAGVECTOR, NXH_FILE, NXH_FILTER,
    NXH_UNDEFINED,
    NXH_OBJECT,     /* another object of the stand-in */
    NXH_OBJECTS,    /* an array of them */
    NXH_CALLBACK    /* a registered callback */
};

typedef struct nxh_obj nxh_obj;

typedef struct nxh_value
{
    int kind;
    long long i;        /* integer, logical, enum index, bits, tag */
    double d;
    double v[3];        /* point, vector */
    char *s;            /* string, file, enum text */
    void *p;            /* object or callback */
    int n;              /* element count of arr */
    int rows, cols;     /* matrices */
    void *arr;          /* char *[], int[], double[], unsigned[] or nxh_obj *[] */
} nxh_value;

typedef struct nxh_prop
{
    char *name;         /* as first set */
    nxh_value v;
    struct nxh_prop *next;
} nxh_prop;

struct nxh_obj
{
    const char *cls;    /* the managed class it stands for */
    unsigned tag;
    char *name;         /* block id or item name, where it has one */
    nxh_obj *owner;
    nxh_obj *store;     /* whose values it reads and writes: itself, or the block of a property list */
    nxh_prop *props;
    nxh_obj **kids;     /* children in order: a dialog's blocks, a tree's nodes, a menu's entries */
    int nkids;
    void *ext;          /* what an area keeps beside the values */
    int dead;
};

/* One call of an entry point, as the area code sees it. */
typedef struct nxh_arg
{
    char type[8];       /* the X_ code */
    char name[48];      /* the C# parameter name */
    void *p;            /* the address of the parameter */
} nxh_arg;

typedef struct nxh_call
{
    const char *entry;  /* the exported name */
    char cls[64];       /* class part of the name, e.g. BLOCK_STYLER_DOUBLE_BLOCK */
    char method[96];    /* the rest, e.g. get_value */
    char verb[16];      /* get, set, add, ... in lower case */
    char prop[96];      /* the method less its verb, e.g. value */
    int argc;
    nxh_arg arg[12];
    nxh_obj *self;      /* the object of the first handle, or the class's session object */
    int first;          /* the first argument after the handle */
} nxh_call;

typedef int (*nxh_fn)(nxh_call *c);
typedef int (*nxh_gesture_fn)(nxh_obj *o, int argc, const long long *args, long long *result);

/* Called by every exported entry point. */
int nxh_entry(const char *entry, const char *sig, void **argv);

/* Objects. */
nxh_obj *nxh_new(const char *cls, nxh_obj *owner, const char *name);
nxh_obj *nxh_find(const void *handle);
nxh_obj *nxh_by_tag(unsigned tag);
nxh_obj *nxh_session(const char *cls);
int nxh_is(nxh_obj *o, const char *cls);
void nxh_add_kid(nxh_obj *parent, nxh_obj *kid);
void nxh_insert_kid(nxh_obj *parent, nxh_obj *kid, int index);
int nxh_kid_index(nxh_obj *parent, nxh_obj *kid);
void nxh_remove_kid(nxh_obj *parent, nxh_obj *kid);
nxh_obj *nxh_kid_named(nxh_obj *parent, const char *name);
nxh_obj *nxh_child(nxh_obj *o, const char *key, const char *cls);
nxh_obj *nxh_view(const char *cls, nxh_obj *of);
void nxh_dispose(nxh_obj *o);

/* Values; names are compared without case and underscores. */
nxh_value *nxh_get(nxh_obj *o, const char *name);
nxh_value *nxh_put(nxh_obj *o, const char *name, int kind);
nxh_prop *nxh_prop_at(nxh_obj *o, int index);
int nxh_prop_count(nxh_obj *o);
void nxh_set_int(nxh_obj *o, const char *name, int kind, long long i);
void nxh_set_double(nxh_obj *o, const char *name, double d);
void nxh_set_text(nxh_obj *o, const char *name, int kind, const char *s);
void nxh_set_texts(nxh_obj *o, const char *name, int n, char *const *s);
void nxh_set_object(nxh_obj *o, const char *name, nxh_obj *obj);
long long nxh_int_of(nxh_obj *o, const char *name);
const char *nxh_text_of(nxh_obj *o, const char *name);
int nxh_enum_index(nxh_obj *o, const char *name, const nxh_value *v);
const char *nxh_enum_text(nxh_obj *o, const char *name, const nxh_value *v);
void nxh_value_copy(nxh_value *to, const nxh_value *from);
int nxh_same_name(const char *a, const char *b);

/* Arguments of a call. */
long long nxh_in_int(nxh_call *c, int i);
double nxh_in_double(nxh_call *c, int i);
void *nxh_in_ptr(nxh_call *c, int i);
nxh_obj *nxh_in_obj(nxh_call *c, int i);
void nxh_out_int(nxh_call *c, int i, long long v);
void nxh_out_double(nxh_call *c, int i, double v);
void nxh_out_ptr(nxh_call *c, int i, void *v);
void nxh_out_text(nxh_call *c, int i, const char *s);
void nxh_out_vec(nxh_call *c, int i, const double *v);
void nxh_out_value(nxh_call *c, int i, nxh_obj *o, const char *name, const nxh_value *v);
void nxh_out_array(nxh_call *c, int i, int dims, const nxh_value *v);
void nxh_store_args(nxh_call *c, nxh_obj *o, const char *name, int i);
int nxh_generic(nxh_call *c);

/* Buffers that JAM frees. */
char *nxh_strdup(const char *s);
void *nxh_memdup(const void *p, size_t size);
char **nxh_texts_dup(int n, char *const *s);

/* Callbacks: the one registered under a name, and a call with up to eight integer arguments. */
void *nxh_callback(nxh_obj *o, const char *name);
long long nxh_fire(void *fn, int argc, const long long *args);
long long nxh_fire_named(nxh_obj *o, const char *name, int argc, const long long *args);

/* Area code registers what differs from the generic behaviour, from a constructor function. */
void nxh_override(const char *entry, nxh_fn fn);
void nxh_on_gesture(const char *name, nxh_gesture_fn fn);

/* Reads a dialog file: one "ClassName name" per line. Answers NXH_ERR_FILE where it is not there. */
int nxh_read_dialog_file(const char *path, void (*each)(const char *cls, const char *name, void *data), void *data);

#endif
