/*
 * Stand-in for the host application's list blocks of block dialogs, which can't be had here.
 * A ListBox keeps its items as texts in order and its selection as the indices of the selected
 * items, so that every form of selection (indices, strings, one flag per item, one index, one
 * string) reads and writes the one selection. A SetList keeps its sets in order as its kids, each
 * a CompositeBlock built from the seed dialog file (one "ClassName name" per line), with its
 * selection and the set last added or changed. The buttons a user presses are gestures:
 * "ListAdd", "ListDelete", "ListUp" and "ListDown" fire the add, delete and reorder callbacks with
 * the arguments the host passes, and the list does what the answers allow. Nothing is drawn.
 */
#include "host.h"

#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define P(x) ((long long)(intptr_t)(x))

static const char LISTBOX[] = "NXOpen.BlockStyler.ListBox";
static const char SETLIST[] = "NXOpen.BlockStyler.SetList";

/* ---- ListBox ---- */

static int item_count(nxh_obj *list)
{
    nxh_value *v = nxh_get(list, "ListItems");
    return v && v->kind == NXH_STRINGS ? v->n : 0;
}

static const char *item_text(nxh_obj *list, int i)
{
    return ((char **)nxh_get(list, "ListItems")->arr)[i];
}

static int find_item(nxh_obj *list, const char *text)
{
    for (int i = 0; text && i < item_count(list); i++)
    {
        if (!strcmp(item_text(list, i), text))
            return i;
    }
    return -1;
}

/* One flag per item, from the selected indices kept under SelectedItems that name an item. */
static char *flags_of(nxh_obj *list)
{
    int n = item_count(list);
    char *flags = calloc(n + 1, 1);
    nxh_value *v = nxh_get(list, "SelectedItems");
    for (int i = 0; v && v->kind == NXH_INTVECTOR && i < v->n; i++)
    {
        int k = ((int *)v->arr)[i];
        if (k >= 0 && k < n)
            flags[k] = 1;
    }
    return flags;
}

/* Keeps the selection as the indices of the flagged items, in item order; frees the flags. */
static void select_flags(nxh_obj *list, char *flags)
{
    int n = item_count(list), count = 0;
    int *selected = malloc((n + 1) * sizeof *selected);
    for (int i = 0; i < n; i++)
    {
        if (flags[i])
            selected[count++] = i;
    }
    nxh_value *v = nxh_put(list, "SelectedItems", NXH_INTVECTOR);
    v->n = count;
    v->arr = nxh_memdup(selected, count * sizeof *selected);
    free(selected);
    free(flags);
}

static int first_selected(nxh_obj *list)
{
    nxh_value *v = nxh_get(list, "SelectedItems");
    int i = v && v->kind == NXH_INTVECTOR && v->n ? ((int *)v->arr)[0] : -1;
    return i < item_count(list) ? i : -1;
}

/* New items leave nothing selected. */
static int set_list_items(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    nxh_set_texts(c->self, "ListItems", (int)nxh_in_int(c, 1), nxh_in_ptr(c, 2));
    select_flags(c->self, calloc(item_count(c->self) + 1, 1));
    return NXH_OK;
}

static int set_selected_items(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    int n = (int)nxh_in_int(c, 1);
    const int *indices = nxh_in_ptr(c, 2);
    char *flags = calloc(item_count(c->self) + 1, 1);
    for (int i = 0; i < n; i++)
    {
        if (indices[i] < 0 || indices[i] >= item_count(c->self))
        {
            free(flags);
            return NXH_ERR_RANGE;
        }
        flags[indices[i]] = 1;
    }
    select_flags(c->self, flags);
    return NXH_OK;
}

static int set_selected_item_strings(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    int n = (int)nxh_in_int(c, 1);
    char **texts = nxh_in_ptr(c, 2);
    char *flags = calloc(item_count(c->self) + 1, 1);
    for (int i = 0; i < n; i++)
    {
        int k = find_item(c->self, texts[i]);
        if (k < 0)
        {
            free(flags);
            return NXH_ERR_NOTFOUND;
        }
        flags[k] = 1;
    }
    select_flags(c->self, flags);
    return NXH_OK;
}

static int get_selected_item_strings(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    char *flags = flags_of(c->self);
    int n = item_count(c->self), count = 0;
    char **texts = malloc((n + 1) * sizeof *texts);
    for (int i = 0; i < n; i++)
    {
        if (flags[i])
            texts[count++] = nxh_strdup(item_text(c->self, i));
    }
    free(flags);
    nxh_out_int(c, 1, count);
    nxh_out_ptr(c, 2, count ? texts : NULL);
    if (!count)
        free(texts);
    return NXH_OK;
}

static int set_selected_item_booleans(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    int n = (int)nxh_in_int(c, 1);
    const int *booleans = nxh_in_ptr(c, 2);
    if (n > item_count(c->self))
        return NXH_ERR_RANGE;
    char *flags = calloc(item_count(c->self) + 1, 1);
    for (int i = 0; i < n; i++)
        flags[i] = booleans[i] != 0;
    select_flags(c->self, flags);
    return NXH_OK;
}

static int get_selected_item_booleans(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    char *flags = flags_of(c->self);
    int n = item_count(c->self);
    int *booleans = malloc((n + 1) * sizeof *booleans);
    for (int i = 0; i < n; i++)
        booleans[i] = flags[i];
    free(flags);
    nxh_out_int(c, 1, n);
    nxh_out_ptr(c, 2, nxh_memdup(booleans, n * sizeof *booleans));
    free(booleans);
    return NXH_OK;
}

/* The first selected item, or -1; setting -1 selects nothing. */
static int get_selected_item_index(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, first_selected(c->self));
    return NXH_OK;
}

static int set_selected_item_index(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    int i = (int)nxh_in_int(c, 1);
    if (i < -1 || i >= item_count(c->self))
        return NXH_ERR_RANGE;
    char *flags = calloc(item_count(c->self) + 1, 1);
    if (i >= 0)
        flags[i] = 1;
    select_flags(c->self, flags);
    return NXH_OK;
}

/* The first selected item's text, or null; setting null selects nothing. */
static int get_selected_item_string(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    int i = first_selected(c->self);
    nxh_out_text(c, 1, i < 0 ? NULL : item_text(c->self, i));
    return NXH_OK;
}

static int set_selected_item_string(nxh_call *c)
{
    if (!nxh_is(c->self, LISTBOX))
        return NXH_ERR_HANDLE;
    const char *text = nxh_in_ptr(c, 1);
    int i = find_item(c->self, text);
    if (text && i < 0)
        return NXH_ERR_NOTFOUND;
    char *flags = calloc(item_count(c->self) + 1, 1);
    if (i >= 0)
        flags[i] = 1;
    select_flags(c->self, flags);
    return NXH_OK;
}

/* The up and down buttons move the first selected item one place; its selection moves with it. */
static int move_item(nxh_obj *list, int step)
{
    int i = first_selected(list), k = i + step;
    if (i < 0 || k < 0 || k >= item_count(list))
        return NXH_ERR_STATE;
    char **items = nxh_get(list, "ListItems")->arr, *text = items[i];
    items[i] = items[k];
    items[k] = text;
    char *flags = flags_of(list), flag = flags[i];
    flags[i] = flags[k];
    flags[k] = flag;
    select_flags(list, flags);
    return NXH_OK;
}

/* ---- SetList ---- */

static void add_member(const char *cls, const char *name, void *data)
{
    char full[256];
    snprintf(full, sizeof full, "NXOpen.BlockStyler.%s", cls);
    nxh_obj *set = data;
    nxh_add_kid(set, nxh_new(strdup(full), set, name));
}

static void count_member(const char *cls, const char *name, void *data)
{
    (void)cls;
    (void)name;
    (*(int *)data)++;
}

static void name_member(const char *cls, const char *name, void *data)
{
    (void)cls;
    char ***names = data;
    *(*names)++ = nxh_strdup(name);
}

static nxh_value *selection(nxh_obj *list)
{
    nxh_value *v = nxh_get(list, "Selected");
    return v && v->kind == NXH_OBJECTS ? v : NULL;
}

static nxh_obj *first_selected_set(nxh_obj *list)
{
    nxh_value *v = selection(list);
    return v && v->n ? ((nxh_obj **)v->arr)[0] : NULL;
}

static void select_sets(nxh_obj *list, int n, nxh_obj **sets)
{
    nxh_value *v = nxh_put(list, "Selected", NXH_OBJECTS);
    v->n = n;
    v->arr = nxh_memdup(sets, n * sizeof *sets);
}

/* The list's ext is the set last added or changed, which FindUpdated answers. */
static void forget_set(nxh_obj *list, nxh_obj *set)
{
    nxh_value *v = selection(list);
    nxh_obj **sets = v ? v->arr : NULL;
    int n = 0;
    for (int i = 0; v && i < v->n; i++)
    {
        if (sets[i] != set)
            sets[n++] = sets[i];
    }
    if (v)
        v->n = n;
    if (list->ext == set)
        list->ext = NULL;
    nxh_remove_kid(list, set);
    for (int i = 0; i < set->nkids; i++)
        nxh_dispose(set->kids[i]);
    nxh_dispose(set);
}

/*
 * A new set at index at, its members from the seed dialog file. Where copy_select is set it takes
 * the values of the first selected set's members and becomes the only selected set.
 */
static int new_set(nxh_obj *list, int at, int copy_select, nxh_obj **out)
{
    nxh_obj *set = nxh_new("NXOpen.BlockStyler.CompositeBlock", list, NULL);
    const char *seed = nxh_text_of(list, "SeedDlxFile");
    if (seed && *seed && nxh_read_dialog_file(seed, add_member, set))
    {
        for (int i = 0; i < set->nkids; i++)
            nxh_dispose(set->kids[i]);
        nxh_dispose(set);
        return NXH_ERR_FILE;
    }
    nxh_obj *from = copy_select ? first_selected_set(list) : NULL;
    for (int i = 0; from && i < set->nkids; i++)
    {
        nxh_obj *member = nxh_kid_named(from, set->kids[i]->name);
        for (nxh_prop *p = member ? member->store->props : NULL; p; p = p->next)
        {
            if (p->v.kind != NXH_CALLBACK)
                nxh_value_copy(nxh_put(set->kids[i], p->name, p->v.kind), &p->v);
        }
    }
    nxh_insert_kid(list, set, at);
    if (copy_select)
        select_sets(list, 1, &set);
    list->ext = set;
    *out = set;
    return NXH_OK;
}

static int add_new_set(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    nxh_obj *set;
    int status = new_set(c->self, c->self->nkids, (int)nxh_in_int(c, 1), &set);
    if (!status)
        nxh_out_ptr(c, 2, set);
    return status;
}

enum { INSERT_BEFORE, INSERT_AFTER };

static int insert_new_set(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    int i = nxh_kid_index(c->self, nxh_in_obj(c, 1));
    if (i < 0)
        return NXH_ERR_NOTFOUND;
    nxh_obj *set;
    int status = new_set(c->self, nxh_in_int(c, 2) == INSERT_BEFORE ? i : i + 1, (int)nxh_in_int(c, 3), &set);
    if (!status)
        nxh_out_ptr(c, 4, set);
    return status;
}

static int delete_set(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    nxh_obj *set = nxh_in_obj(c, 1);
    if (nxh_kid_index(c->self, set) < 0)
        return NXH_ERR_NOTFOUND;
    forget_set(c->self, set);
    return NXH_OK;
}

static int swap_sets(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    int i = nxh_kid_index(c->self, nxh_in_obj(c, 1)), k = nxh_kid_index(c->self, nxh_in_obj(c, 2));
    if (i < 0 || k < 0)
        return NXH_ERR_NOTFOUND;
    nxh_obj *set = c->self->kids[i];
    c->self->kids[i] = c->self->kids[k];
    c->self->kids[k] = set;
    return NXH_OK;
}

static int set_item_text(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    nxh_obj *set = nxh_in_obj(c, 1);
    if (nxh_kid_index(c->self, set) < 0)
        return NXH_ERR_NOTFOUND;
    nxh_set_texts(set, "ItemText", (int)nxh_in_int(c, 2), nxh_in_ptr(c, 3));
    c->self->ext = set;
    return NXH_OK;
}

static int get_item_text(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    nxh_obj *set = nxh_in_obj(c, 1);
    if (nxh_kid_index(c->self, set) < 0)
        return NXH_ERR_NOTFOUND;
    nxh_out_array(c, 2, 1, nxh_get(set, "ItemText"));
    return NXH_OK;
}

static int find_updated(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, c->self->ext);
    return NXH_OK;
}

static int set_selected(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    int n = (int)nxh_in_int(c, 1);
    nxh_obj **sets = nxh_in_ptr(c, 2);
    for (int i = 0; i < n; i++)
    {
        if (nxh_kid_index(c->self, sets[i]) < 0)
            return NXH_ERR_NOTFOUND;
    }
    select_sets(c->self, n, sets);
    return NXH_OK;
}

static int get_items(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, c->self->nkids);
    nxh_out_ptr(c, 2, nxh_memdup(c->self->kids, c->self->nkids * sizeof(void *)));
    return NXH_OK;
}

/* SetSeed and SeedDlxFile name one file, which must be there. */
static int set_seed(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    int n = 0;
    if (nxh_read_dialog_file(nxh_in_ptr(c, 1), count_member, &n))
        return NXH_ERR_FILE;
    nxh_set_text(c->self, "SeedDlxFile", NXH_STRING, nxh_in_ptr(c, 1));
    return NXH_OK;
}

/* The block ids of the seed's members. */
static int get_layout_members(nxh_call *c)
{
    if (!nxh_is(c->self, SETLIST))
        return NXH_ERR_HANDLE;
    const char *seed = nxh_text_of(c->self, "SeedDlxFile");
    int n = 0;
    if (seed && *seed && nxh_read_dialog_file(seed, count_member, &n))
        return NXH_ERR_FILE;
    char **names = n ? malloc(n * sizeof *names) : NULL, **next = names;
    if (n)
        nxh_read_dialog_file(seed, name_member, &next);
    nxh_out_int(c, 1, n);
    nxh_out_ptr(c, 2, names);
    return NXH_OK;
}

/* The set a gesture names in its first argument, or else the first selected set. */
static nxh_obj *gesture_set(nxh_obj *list, int argc, const long long *args)
{
    nxh_obj *set = argc > 0 ? nxh_find((void *)(intptr_t)args[0]) : first_selected_set(list);
    return nxh_kid_index(list, set) < 0 ? NULL : set;
}

/* ---- gestures ---- */

/*
 * The add button. A ListBox only tells the add-in, which adds what it likes. A SetList first adds
 * a set after the one whose add button was pressed (the set in the first argument), or at the end
 * for its Add New Set button, selected and with the values of the selected set, so that
 * FindUpdated answers it; an add callback that answers nonzero takes it away again.
 */
static int gesture_add(nxh_obj *o, int argc, const long long *args, long long *result)
{
    long long a[1] = { P(o) };
    if (nxh_is(o, LISTBOX))
    {
        *result = (int)nxh_fire_named(o, "AddHandler", 1, a);
        return NXH_OK;
    }
    if (!nxh_is(o, SETLIST))
        return NXH_ERR_NOTFOUND;
    nxh_obj *after = argc > 0 ? gesture_set(o, argc, args) : NULL, *set;
    if (argc > 0 && !after)
        return NXH_ERR_HANDLE;
    int status = new_set(o, after ? nxh_kid_index(o, after) + 1 : o->nkids, 1, &set);
    if (status)
        return status;
    *result = (int)nxh_fire_named(o, "AddHandler", 1, a);
    if (*result)
        forget_set(o, set);
    return NXH_OK;
}

/*
 * The delete button. A ListBox tells the add-in, which removes what it likes. A SetList passes
 * the set whose Remove button was pressed (the first argument, or else the first selected set)
 * and removes it where the delete callback answers 0.
 */
static int gesture_delete(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (nxh_is(o, LISTBOX))
    {
        long long a[1] = { P(o) };
        *result = (int)nxh_fire_named(o, "DeleteHandler", 1, a);
        return NXH_OK;
    }
    if (!nxh_is(o, SETLIST))
        return NXH_ERR_NOTFOUND;
    nxh_obj *set = gesture_set(o, argc, args);
    if (!set)
        return argc > 0 ? NXH_ERR_HANDLE : NXH_ERR_STATE;
    long long a[2] = { P(o), P(set) };
    *result = (int)nxh_fire_named(o, "DeleteHandler", 2, a);
    if (!*result)
        forget_set(o, set);
    return NXH_OK;
}

/*
 * The up and down buttons. A ListBox moves its first selected item. A SetList moves the set (the
 * first argument, or else the first selected set), then tells the reorder observer the set and
 * its old and new positions.
 */
static int reorder(nxh_obj *o, int argc, const long long *args, long long *result, int step)
{
    if (nxh_is(o, LISTBOX))
        return move_item(o, step);
    if (!nxh_is(o, SETLIST))
        return NXH_ERR_NOTFOUND;
    nxh_obj *set = gesture_set(o, argc, args);
    if (!set)
        return argc > 0 ? NXH_ERR_HANDLE : NXH_ERR_STATE;
    int i = nxh_kid_index(o, set), k = i + step;
    if (k < 0 || k >= o->nkids)
        return NXH_ERR_STATE;
    o->kids[i] = o->kids[k];
    o->kids[k] = set;
    long long a[4] = { P(o), P(set), i, k };
    *result = (int)nxh_fire_named(o, "ReorderObserver", 4, a);
    return NXH_OK;
}

static int gesture_up(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return reorder(o, argc, args, result, -1);
}

static int gesture_down(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return reorder(o, argc, args, result, 1);
}

__attribute__((constructor)) static void init(void)
{
    nxh_override("XJA_UICOMP_LISTBOX_set_list_items", set_list_items);
    nxh_override("XJA_UICOMP_LISTBOX_set_selected_items", set_selected_items);
    nxh_override("XJA_UICOMP_LISTBOX_set_selected_item_strings", set_selected_item_strings);
    nxh_override("XJA_UICOMP_LISTBOX_get_selected_item_strings", get_selected_item_strings);
    nxh_override("XJA_UICOMP_LISTBOX_set_selected_item_booleans", set_selected_item_booleans);
    nxh_override("XJA_UICOMP_LISTBOX_get_selected_item_booleans", get_selected_item_booleans);
    nxh_override("XJA_UICOMP_LISTBOX_get_selected_item_index", get_selected_item_index);
    nxh_override("XJA_UICOMP_LISTBOX_set_selected_item_index", set_selected_item_index);
    nxh_override("XJA_UICOMP_LISTBOX_get_selected_item_string", get_selected_item_string);
    nxh_override("XJA_UICOMP_LISTBOX_set_selected_item_string", set_selected_item_string);
    nxh_override("XJA_UICOMP_LIST_AddNewSet", add_new_set);
    nxh_override("XJA_UICOMP_LIST_InsertNewSet", insert_new_set);
    nxh_override("XJA_UICOMP_LIST_Delete", delete_set);
    nxh_override("XJA_UICOMP_LIST_Swap", swap_sets);
    nxh_override("XJA_UICOMP_LIST_SetItemText", set_item_text);
    nxh_override("XJA_UICOMP_LIST_GetItemText", get_item_text);
    nxh_override("XJA_UICOMP_LIST_FindUpdated", find_updated);
    nxh_override("XJA_UICOMP_LIST_SetSelected", set_selected);
    nxh_override("XJA_UICOMP_LIST_GetItems", get_items);
    nxh_override("XJA_UICOMP_LIST_SetSeed", set_seed);
    nxh_override("XJA_UICOMP_LIST_set_seed_dlx_file", set_seed);
    nxh_override("XJA_UICOMP_LIST_get_layout_members", get_layout_members);
    nxh_on_gesture("ListAdd", gesture_add);
    nxh_on_gesture("ListDelete", gesture_delete);
    nxh_on_gesture("ListUp", gesture_up);
    nxh_on_gesture("ListDown", gesture_down);
}
