/*
 * Stand-in for the host application's block property lists, which can't be had here. A list holds
 * named values in the order first set, each of a PropertyList.PropertyType kind; the list of a
 * block reads and writes the block's own values, so PropertyList.SetDouble("Value", ...) and
 * DoubleBlock.Value reach one value. Every getter and setter works by name and by index. A nested
 * list (an Array value, such as the Members of a Group) is a list of its own.
 */
#include "host.h"

#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The property that argument 1 names, by text or by index; an index past the end is an error. */
static int locate(nxh_call *c, char *name, size_t size, nxh_value **v)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    if (!strcmp(c->arg[1].type, "X_i"))
    {
        nxh_prop *p = nxh_prop_at(c->self, (int)nxh_in_int(c, 1));
        if (!p)
            return NXH_ERR_RANGE;
        snprintf(name, size, "%s", p->name);
        *v = &p->v;
        return NXH_OK;
    }
    snprintf(name, size, "%s", (const char *)nxh_in_ptr(c, 1));
    *v = nxh_get(c->self, name);
    return NXH_OK;
}

static int get(nxh_call *c)
{
    char name[256];
    nxh_value *v;
    int status = locate(c, name, sizeof name, &v);
    if (status)
        return status;
    if (c->argc == 3)
        nxh_out_value(c, 2, c->self, name, v);
    else
        nxh_out_array(c, 2, c->argc - 3, v);
    return NXH_OK;
}

/* A nested list is shown through a list of its own, which can be disposed without the values. */
static int get_array(nxh_call *c)
{
    char name[256];
    nxh_value *v;
    int status = locate(c, name, sizeof name, &v);
    if (status)
        return status;
    if (v && v->kind == NXH_OBJECT && v->p && !strcmp(((nxh_obj *)v->p)->cls, "NXOpen.BlockStyler.PropertyList"))
        nxh_out_ptr(c, 2, nxh_view("NXOpen.BlockStyler.PropertyList", v->p));
    return NXH_OK;
}

static int get_enum_members(nxh_call *c)
{
    char name[256], key[300];
    nxh_value *v;
    int status = locate(c, name, sizeof name, &v);
    if (status)
        return status;
    snprintf(key, sizeof key, "%sMembers", name);
    nxh_out_array(c, 2, 1, nxh_get(c->self, key));
    return NXH_OK;
}

static int get_property_type(nxh_call *c)
{
    char name[256];
    nxh_value *v;
    int status = locate(c, name, sizeof name, &v);
    if (status)
        return status;
    int kind = v ? v->kind : NXH_UNDEFINED;
    if (kind == NXH_OBJECT)
        kind = v->p && !strcmp(((nxh_obj *)v->p)->cls, "NXOpen.BlockStyler.PropertyList") ? NXH_ARRAY : NXH_UIBLOCK;
    else if (kind == NXH_OBJECTS)
        kind = NXH_UIBLOCK;
    nxh_out_int(c, 2, kind);
    return NXH_OK;
}

static int get_property_names(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    int n = nxh_prop_count(c->self);
    char **names = n ? malloc(n * sizeof *names) : NULL;
    for (int i = 0; i < n; i++)
        names[i] = nxh_strdup(nxh_prop_at(c->self, i)->name);
    nxh_out_int(c, 1, n);
    nxh_out_ptr(c, 2, names);
    return NXH_OK;
}

static int get_length(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, nxh_prop_count(c->self));
    return NXH_OK;
}

/* Every list here is named. */
static int get_mode(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, 1);
    return NXH_OK;
}

/* Stores the value after the name in the kind its parameters give, then in the kind asked for. */
static int set_as(nxh_call *c, int kind)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    const char *name = nxh_in_ptr(c, 1);
    nxh_store_args(c, c->self, name, 2);
    if (kind >= 0)
        nxh_get(c->self, name)->kind = kind;
    return NXH_OK;
}

static int set(nxh_call *c)
{
    return set_as(c, -1);
}

static int set_enum(nxh_call *c)
{
    return set_as(c, NXH_ENUM);
}

static int set_bits(nxh_call *c)
{
    return set_as(c, NXH_BITS);
}

static int set_file(nxh_call *c)
{
    return set_as(c, NXH_FILE);
}

static int set_enum_members(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    char key[300];
    snprintf(key, sizeof key, "%sMembers", (const char *)nxh_in_ptr(c, 1));
    nxh_set_texts(c->self, key, (int)nxh_in_int(c, 2), nxh_in_ptr(c, 3));
    return NXH_OK;
}

/* A selection filter has no getter; it keeps its mask action and its filter members. */
static nxh_value *filter(nxh_call *c)
{
    const char *name = nxh_in_ptr(c, 1);
    nxh_value *v = nxh_get(c->self, name);
    return v && v->kind == NXH_FILTER ? v : nxh_put(c->self, name, NXH_FILTER);
}

static int set_selection_filter(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    filter(c)->i = nxh_in_int(c, 2);
    return NXH_OK;
}

static int clear_filter(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_put(c->self, nxh_in_ptr(c, 1), NXH_FILTER);
    return NXH_OK;
}

static int change_filter_members(nxh_call *c, int add)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_value *v = filter(c);
    int count = (int)nxh_in_int(c, 2);
    const int *members = nxh_in_ptr(c, 3);
    int *arr = malloc((v->n + count + 1) * sizeof *arr);
    int n = 0;
    for (int i = 0; i < v->n; i++)
    {
        int keep = 1;
        for (int k = 0; !add && k < count; k++)
            keep &= ((int *)v->arr)[i] != members[k];
        if (keep)
            arr[n++] = ((int *)v->arr)[i];
    }
    for (int k = 0; add && k < count; k++)
        arr[n++] = members[k];
    free(v->arr);
    v->arr = arr;
    v->n = n;
    return NXH_OK;
}

static int add_filter_members(nxh_call *c)
{
    return change_filter_members(c, 1);
}

static int remove_filter_members(nxh_call *c)
{
    return change_filter_members(c, 0);
}

__attribute__((constructor)) static void init(void)
{
    static const char *const getters[] = {
        "X7JA_PROPERTY_LIST_get_integer", "X8JA_PROPERTY_LIST_get_integer",
        "X10JA_PROPERTY_LIST_get_logical", "X11JA_PROPERTY_LIST_get_logical",
        "X13JA_PROPERTY_LIST_get_double", "X14JA_PROPERTY_LIST_get_double",
        "X16JA_PROPERTY_LIST_get_string", "X17JA_PROPERTY_LIST_get_string",
        "X19JA_PROPERTY_LIST_get_enum_as_string", "X20JA_PROPERTY_LIST_get_enum_as_string",
        "X22JA_PROPERTY_LIST_get_enum", "X23JA_PROPERTY_LIST_get_enum",
        "X28JA_PROPERTY_LIST_get_strings", "X29JA_PROPERTY_LIST_get_strings",
        "X30JA_PROPERTY_LIST_GetUIBlock", "X31JA_PROPERTY_LIST_GetUIBlock",
        "X33JA_PROPERTY_LIST_get_point", "X34JA_PROPERTY_LIST_get_point",
        "X36JA_PROPERTY_LIST_get_vector", "X37JA_PROPERTY_LIST_get_vector",
        "X39JA_PROPERTY_LIST_get_bits", "X40JA_PROPERTY_LIST_get_bits",
        "X42JA_PROPERTY_LIST_get_tagged_object", "X43JA_PROPERTY_LIST_get_tagged_object",
        "X44JA_PROPERTY_LIST_get_integer_vector", "X46JA_PROPERTY_LIST_get_integer_vector",
        "X47JA_PROPERTY_LIST_get_double_vector", "X49JA_PROPERTY_LIST_get_double_vector",
        "X50JA_PROPERTY_LIST_get_tagged_object_vector", "X52JA_PROPERTY_LIST_get_tagged_object_vector",
        "X53JA_PROPERTY_LIST_get_integer_matrix", "X55JA_PROPERTY_LIST_get_integer_matrix",
        "X56JA_PROPERTY_LIST_get_double_matrix", "X58JA_PROPERTY_LIST_get_double_matrix",
        "X59JA_PROPERTY_LIST_get_file", "X61JA_PROPERTY_LIST_get_file",
        NULL
    };
    static const char *const setters[] = {
        "XJA_PROPERTY_LIST_set_integer", "XJA_PROPERTY_LIST_set_logical", "XJA_PROPERTY_LIST_set_double",
        "XJA_PROPERTY_LIST_set_string", "XJA_PROPERTY_LIST_set_enum_as_string", "XJA_PROPERTY_LIST_set_strings",
        "XJA_PROPERTY_LIST_set_point", "XJA_PROPERTY_LIST_set_vector", "XJA_PROPERTY_LIST_set_tagged_object",
        "XJA_PROPERTY_LIST_set_integer_vector", "XJA_PROPERTY_LIST_set_double_vector",
        "XJA_PROPERTY_LIST_set_tagged_object_vector", "XJA_PROPERTY_LIST_set_integer_matrix",
        "XJA_PROPERTY_LIST_set_double_matrix",
        NULL
    };
    for (int i = 0; getters[i]; i++)
        nxh_override(getters[i], get);
    for (int i = 0; setters[i]; i++)
        nxh_override(setters[i], set);
    nxh_override("X62JA_PROPERTY_LIST_get_array", get_array);
    nxh_override("X63JA_PROPERTY_LIST_get_array", get_array);
    nxh_override("X25JA_PROPERTY_LIST_get_enum_members", get_enum_members);
    nxh_override("X26JA_PROPERTY_LIST_get_enum_members", get_enum_members);
    nxh_override("X4JA_PROPERTY_LIST_get_property_type", get_property_type);
    nxh_override("X5JA_PROPERTY_LIST_get_property_type", get_property_type);
    nxh_override("XJA_PROPERTY_LIST_get_property_names", get_property_names);
    nxh_override("XJA_PROPERTY_LIST_get_length", get_length);
    nxh_override("XJA_PROPERTY_LIST_get_mode", get_mode);
    nxh_override("XJA_PROPERTY_LIST_set_enum", set_enum);
    nxh_override("XJA_PROPERTY_LIST_set_bits", set_bits);
    nxh_override("XJA_PROPERTY_LIST_set_file", set_file);
    nxh_override("XJA_PROPERTY_LIST_set_enum_members", set_enum_members);
    nxh_override("XJA_PROPERTY_LIST_set_selection_filter", set_selection_filter);
    nxh_override("XJA_PROPERTY_LIST_clear_filter", clear_filter);
    nxh_override("XJA_PROPERTY_LIST_add_filter_members", add_filter_members);
    nxh_override("XJA_PROPERTY_LIST_remove_filter_members", remove_filter_members);
}
