/*
 * Stand-in for the host application's legacy styler dialogs, which can't be had here.
 * Styler.CreateStylerDialog builds a dialog from a dialog file (one "ClassName name" per line, the
 * class an NXOpen.UIStyler item class); its first item is the dialog item, which has no line and
 * goes by the file's name without folder and extension. Items keep their settings in the value
 * store and start sensitive and visible; lists keep their entries and their selection. Show plays
 * a user who presses OK at once, and gestures play what a user does to an item; each handler gets
 * a StylerEvent that tells why it fired and which item raised it. Nothing is drawn.
 */
#include "host.h"

#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define PREFIX "NXOpen.UIStyler."

/* The item classes in the order of Dialog.ItemType and StylerItem.ItemType, with their getters. */
static const struct
{
    const char *cls;
    const char *getter;
} g_items[] = {
    { "PushButton", "push_button" }, { "DialogItem", "dialog_index" }, { "RadioBox", "radio_box" },
    { "RealItem", "real_item" }, { "RealScale", "real_scale" }, { "BitMap", "bitmap" },
    { "RowColumn", "row_column" }, { "ButtonLayout", "button_layout" },
    { "ScrolledWindow", "scrolled_window" }, { "ColorTool", "color_tool" },
    { "SelectionBox", "selection_box" }, { "Separator", "separator" },
    { "SingleSelectList", "single_select_list" }, { "StringItem", "string_item" },
    { "GroupBox", "group_box" }, { "IntegerItem", "integer_item" },
    { "IntegerScale", "integer_scale" }, { "MultiSelectList", "multi_select_list" },
    { "LabelItem", "label_item" }, { "MultiTextBox", "multi_text_box" },
    { "TabControl", "tab_control" }, { "OptionMenu", "option_menu" }, { "Toggle", "toggle" },
    { "OptionToggle", "option_toggle" }, { "ToolPalette", "tool_palette" },
    { "WideString", "wide_string" }, { "PropertyPage", "property_page" },
    { "CollapsibleGroup", "collapsible_group" }
};
#define NITEMS (int)(sizeof g_items / sizeof g_items[0])

/* StylerEvent.Reason, DialogState and DialogResponse. */
enum
{
    ACTIVATE = 0, VALUE_CHANGED, DRAG, DOUBLE_CLICK, OK_REASON, APPLY, BACK, CANCEL, CONSTRUCT,
    DESTRUCT, SWITCH = 11, FILE_OPERATION, EXIT_FILE_OPERATION
};
enum { EXIT_DIALOG = 1 };
enum { RESPONSE_OK = 2, RESPONSE_CANCEL = 3 };

/* An item's class without the namespace. */
static const char *short_class(const nxh_obj *o)
{
    return strncmp(o->cls, PREFIX, strlen(PREFIX)) ? o->cls : o->cls + strlen(PREFIX);
}

static int item_type(const nxh_obj *o)
{
    for (int i = 0; i < NITEMS; i++)
    {
        if (nxh_same_name(short_class(o), g_items[i].cls))
            return i;
    }
    return -1;
}

static nxh_obj *add_item(nxh_obj *dialog, const char *cls, const char *name)
{
    char full[256];
    snprintf(full, sizeof full, PREFIX "%s", cls);
    nxh_obj *item = nxh_new(strdup(full), dialog, name);
    nxh_set_int(item, "Sensitivity", NXH_LOGICAL, 1);
    nxh_set_int(item, "Visibility", NXH_LOGICAL, 1);
    nxh_add_kid(dialog, item);
    return item;
}

static void add_line(const char *cls, const char *name, void *data)
{
    add_item(data, cls, name);
}

static int create(nxh_call *c)
{
    const char *path = nxh_in_ptr(c, 0);
    if (!path)
        return NXH_ERR_FILE;
    nxh_obj *dialog = nxh_new(PREFIX "Dialog", NULL, path);
    const char *base = strrchr(path, '/') ? strrchr(path, '/') + 1 : path;
    const char *dot = strrchr(base, '.');
    char name[256];
    snprintf(name, sizeof name, "%.*s", dot ? (int)(dot - base) : (int)strlen(base), base);
    add_item(dialog, "DialogItem", name);
    int status = nxh_read_dialog_file(path, add_line, dialog);
    if (status)
    {
        nxh_dispose(dialog->kids[0]);
        nxh_dispose(dialog);
        return status;
    }
    nxh_out_ptr(c, 1, dialog);
    return NXH_OK;
}

/* The dialog's items go with it. */
static int dispose_dialog(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    for (int i = 0; i < c->self->nkids; i++)
        nxh_dispose(c->self->kids[i]);
    nxh_dispose(c->self);
    return NXH_OK;
}

/* An item's wrapper lets go of it; the item itself lives as long as its dialog. */
static int dispose_item(nxh_call *c)
{
    return c->self ? NXH_OK : NXH_ERR_HANDLE;
}

static int subclass_name(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_text(c, 1, c->self->cls);
    return NXH_OK;
}

/* The dialog's item of that name and class. */
static int answer_item(nxh_call *c, const char *cls, int out)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_obj *item = nxh_kid_named(c->self, nxh_in_ptr(c, 1));
    if (!item || !cls || !nxh_same_name(short_class(item), cls))
        return NXH_ERR_NOTFOUND;
    nxh_out_ptr(c, out, item);
    return NXH_OK;
}

/* GetPushButton, GetRealItem, ...: the getter's name tells the class. */
static int typed_item(nxh_call *c)
{
    for (int i = 0; i < NITEMS; i++)
    {
        if (!strcmp(c->prop, g_items[i].getter))
            return answer_item(c, g_items[i].cls, 2);
    }
    return NXH_ERR_NOTFOUND;
}

static int styler_item(nxh_call *c)
{
    int type = (int)nxh_in_int(c, 2);
    return answer_item(c, type >= 0 && type < NITEMS ? g_items[type].cls : NULL, 3);
}

static int get_item_type(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, item_type(c->self));
    return NXH_OK;
}

static int is_equal_to(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 2, nxh_in_obj(c, 1) == c->self);
    return NXH_OK;
}

static int initialize_attachment(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, nxh_new(PREFIX "Attachment", c->self, NULL));
    return NXH_OK;
}

/* The dialog item's selection handle, made once; it leads back to the item. */
static int selection_handle(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, nxh_child(c->self, "SelectionHandle", "NXOpen.SelectionHandle"));
    return NXH_OK;
}

/* A handle of another dialog's item answers no item. */
static int item_of_selection_handle(nxh_call *c)
{
    nxh_obj *select = nxh_in_obj(c, 1);
    if (!c->self || !select || strcmp(select->cls, "NXOpen.SelectionHandle"))
        return NXH_ERR_HANDLE;
    if (select->owner && select->owner->owner == c->self)
        nxh_out_ptr(c, 2, select->owner);
    return NXH_OK;
}

/* The OptionToggle's chosen entry and its check box are set together and read together. */
static int set_option_toggle_value(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_set_int(c->self, "ItemValue", NXH_INTEGER, nxh_in_int(c, 1));
    nxh_set_int(c->self, "ItemChecked", NXH_LOGICAL, nxh_in_int(c, 2) != 0);
    return NXH_OK;
}

static int get_option_toggle_value(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, nxh_int_of(c->self, "ItemChecked"));
    nxh_out_int(c, 2, nxh_int_of(c->self, "ItemValue"));
    return NXH_OK;
}

/* ---- lists: the entries under ListItems, the selected indices, in order, under Selection ---- */

static int list_count(nxh_obj *o)
{
    nxh_value *v = nxh_get(o, "ListItems");
    return v && v->kind == NXH_STRINGS ? v->n : 0;
}

static const char *list_text(nxh_obj *o, int i)
{
    return ((char **)nxh_get(o, "ListItems")->arr)[i];
}

static int selection(nxh_obj *o, int **at)
{
    nxh_value *v = nxh_get(o, "Selection");
    *at = v ? v->arr : NULL;
    return v ? v->n : 0;
}

static void set_selection(nxh_obj *o, int n, const int *at)
{
    nxh_value *v = nxh_put(o, "Selection", NXH_INTVECTOR);
    v->n = n;
    v->arr = nxh_memdup(at, n * sizeof *at);
}

/* Entries from index at on move by shift, and the selection with them; a removed entry's goes. */
static void shift_selection(nxh_obj *o, int at, int shift)
{
    int *sel, n = selection(o, &sel), m = 0;
    int *kept = malloc((n + 1) * sizeof *kept);
    for (int i = 0; i < n; i++)
    {
        if (shift < 0 && sel[i] == at)
            continue;
        kept[m++] = sel[i] >= at + (shift < 0) ? sel[i] + shift : sel[i];
    }
    set_selection(o, m, kept);
    free(kept);
}

static int insert_entries(nxh_obj *o, int at, int n, char *const *texts)
{
    int count = list_count(o);
    if (at < 0 || at > count)
        return NXH_ERR_RANGE;
    char **all = malloc((count + n + 1) * sizeof *all);
    for (int i = 0; i < count + n; i++)
        all[i] = i < at ? (char *)list_text(o, i) : i < at + n ? texts[i - at] : (char *)list_text(o, i - n);
    char **copy = nxh_texts_dup(count + n, all);
    nxh_set_texts(o, "ListItems", count + n, copy);
    for (int i = 0; i < count + n; i++)
        free(copy[i]);
    free(copy);
    free(all);
    shift_selection(o, at, n);
    return NXH_OK;
}

static int set_list_items(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_set_texts(c->self, "ListItems", (int)nxh_in_int(c, 1), nxh_in_ptr(c, 2));
    set_selection(c->self, 0, NULL);
    return NXH_OK;
}

static int append(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    return insert_entries(c->self, list_count(c->self), (int)nxh_in_int(c, 1), nxh_in_ptr(c, 2));
}

static int insert(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    return insert_entries(c->self, (int)nxh_in_int(c, 1), (int)nxh_in_int(c, 2), nxh_in_ptr(c, 3));
}

static int delete_entry(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    int at = (int)nxh_in_int(c, 1), count = list_count(c->self);
    if (at < 0 || at >= count)
        return NXH_ERR_RANGE;
    char **all = nxh_texts_dup(count, nxh_get(c->self, "ListItems")->arr);
    free(all[at]);
    memmove(all + at, all + at + 1, (count - at - 1) * sizeof *all);
    nxh_set_texts(c->self, "ListItems", count - 1, all);
    for (int i = 0; i < count - 1; i++)
        free(all[i]);
    free(all);
    shift_selection(c->self, at, -1);
    return NXH_OK;
}

static int is_list(const nxh_obj *o)
{
    const char *cls = short_class(o);
    return nxh_same_name(cls, "SingleSelectList") || nxh_same_name(cls, "MultiSelectList") || nxh_same_name(cls, "SelectionBox");
}

/* A multiple selection list adds the entry to its selection; the others select it alone. */
static int select_entry(nxh_obj *o, int at)
{
    if (at < 0 || at >= list_count(o))
        return NXH_ERR_RANGE;
    int *sel, n = selection(o, &sel), m = 0;
    int *next = malloc((n + 1) * sizeof *next);
    int multi = nxh_same_name(short_class(o), "MultiSelectList");
    for (int i = 0; multi && i < n && sel[i] < at; i++)
        next[m++] = sel[i];
    next[m++] = at;
    for (int i = 0; multi && i < n; i++)
    {
        if (sel[i] > at)
            next[m++] = sel[i];
    }
    set_selection(o, m, next);
    free(next);
    return NXH_OK;
}

static int set_selected(nxh_call *c)
{
    return c->self ? select_entry(c->self, (int)nxh_in_int(c, 1)) : NXH_ERR_HANDLE;
}

static int set_all_selected(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    int count = list_count(c->self);
    int *all = malloc((count + 1) * sizeof *all);
    for (int i = 0; i < count; i++)
        all[i] = i;
    set_selection(c->self, count, all);
    free(all);
    return NXH_OK;
}

static int deselect(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    int at = (int)nxh_in_int(c, 1);
    if (at < 0 || at >= list_count(c->self))
        return NXH_ERR_RANGE;
    int *sel, n = selection(c->self, &sel), m = 0;
    int *kept = malloc((n + 1) * sizeof *kept);
    for (int i = 0; i < n; i++)
    {
        if (sel[i] != at)
            kept[m++] = sel[i];
    }
    set_selection(c->self, m, kept);
    free(kept);
    return NXH_OK;
}

static int has_selected(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    int *sel;
    nxh_out_int(c, 1, selection(c->self, &sel) > 0);
    return NXH_OK;
}

/* The first selected entry, -1 or null where none is. */
static int selected_index(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    int *sel;
    nxh_out_int(c, 1, selection(c->self, &sel) ? sel[0] : -1);
    return NXH_OK;
}

static int selected_string(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    int *sel;
    if (selection(c->self, &sel))
        nxh_out_text(c, 1, list_text(c->self, sel[0]));
    return NXH_OK;
}

static int all_indices_selected(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_array(c, 1, 1, nxh_get(c->self, "Selection"));
    return NXH_OK;
}

static int all_names_selected(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    int *sel, n = selection(c->self, &sel);
    char **names = malloc((n + 1) * sizeof *names);
    for (int i = 0; i < n; i++)
        names[i] = (char *)list_text(c->self, sel[i]);
    nxh_out_int(c, 1, n);
    nxh_out_ptr(c, 2, nxh_texts_dup(n, names));
    free(names);
    return NXH_OK;
}

/* ---- the host's moments ---- */

/*
 * Fires the item's handler of that name with a StylerEvent for the reason and the item, which the
 * host forgets once the handler has answered. The answer is a DialogState; -1 where no handler is.
 */
static int fire_event(nxh_obj *item, const char *handler, int reason)
{
    void *fn = nxh_callback(item, handler);
    if (!fn)
        return -1;
    nxh_obj *event = nxh_new(PREFIX "StylerEvent", item, NULL);
    nxh_set_int(event, "Reason", NXH_INTEGER, reason);
    nxh_set_object(event, "StylerItem", item);
    long long arg = (long long)(size_t)event;
    int answer = (int)nxh_fire(fn, 1, &arg);
    nxh_dispose(event);
    return answer;
}

/*
 * The user presses OK as soon as the dialog is shown: construct, then okay. Where okay answers
 * ExitDialog, or no okay handler is registered, the dialog closes with DialogResponse.Ok;
 * otherwise it stays and the user cancels: cancel, DialogResponse.Cancel. Destruct fires last.
 */
static int show(nxh_call *c)
{
    if (!c->self || !c->self->nkids)
        return NXH_ERR_HANDLE;
    nxh_obj *item = c->self->kids[0];
    fire_event(item, "construct_handler", CONSTRUCT);
    int ok = !nxh_callback(item, "okay_handler") || fire_event(item, "okay_handler", OK_REASON) == EXIT_DIALOG;
    if (!ok)
        fire_event(item, "cancel_handler", CANCEL);
    fire_event(item, "destruct_handler", DESTRUCT);
    nxh_out_int(c, 1, ok ? RESPONSE_OK : RESPONSE_CANCEL);
    return NXH_OK;
}

/*
 * A user's gesture on a styler item fires its handler and answers the handler's DialogState. The
 * first argument, where given, is the entry the user acted on: a list selects it, a button layout
 * keeps it as the button pressed.
 */
static int item_gesture(nxh_obj *o, const char *handler, int reason, int argc, const long long *args, long long *result)
{
    if (!o || strncmp(o->cls, PREFIX, strlen(PREFIX)) || !nxh_callback(o, handler))
        return NXH_ERR_NOTFOUND;
    if (argc > 0 && is_list(o))
    {
        int status = select_entry(o, (int)args[0]);
        if (status)
            return status;
    }
    if (argc > 0 && nxh_same_name(short_class(o), "ButtonLayout"))
        nxh_set_int(o, "SelectedIndexValue", NXH_INTEGER, args[0]);
    *result = fire_event(o, handler, reason);
    return NXH_OK;
}

static int activate(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return item_gesture(o, "activate_handler", ACTIVATE, argc, args, result);
}

static int value_changed(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return item_gesture(o, "value_changed_handler", VALUE_CHANGED, argc, args, result);
}

static int drag(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return item_gesture(o, "drag_handler", DRAG, argc, args, result);
}

static int double_click(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return item_gesture(o, "double_click_handler", DOUBLE_CLICK, argc, args, result);
}

static int apply(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return item_gesture(o, "apply_handler", APPLY, 0, args, result);
}

static int back(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return item_gesture(o, "back_handler", BACK, 0, args, result);
}

static int page_switch(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return item_gesture(o, "page_switch_handler", SWITCH, 0, args, result);
}

/* A tab control's switch: the activated page, then the deactivated one; its PageSwitchData. */
static int tab_switch(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!o || strcmp(o->cls, PREFIX "TabControl") || !nxh_callback(o, "switch_handler"))
        return NXH_ERR_NOTFOUND;
    nxh_obj *data = nxh_new(PREFIX "PageSwitchData", o, NULL);
    nxh_set_int(data, "ActivatedPage", NXH_INTEGER, argc > 0 ? args[0] : 0);
    nxh_set_int(data, "DeactivatedPage", NXH_INTEGER, argc > 1 ? args[1] : 0);
    nxh_set_object(o, "PageSwitchData", data);
    return item_gesture(o, "switch_handler", SWITCH, 0, args, result);
}

/* A file operation on the dialog item: its FileOperationData.Type, then its State. */
static int file_operation(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!o || strcmp(o->cls, PREFIX "DialogItem") || !nxh_callback(o, "file_operation_handler"))
        return NXH_ERR_NOTFOUND;
    int state = argc > 1 ? (int)args[1] : 0;
    nxh_obj *data = nxh_new(PREFIX "FileOperationData", o, NULL);
    nxh_set_int(data, "Type", NXH_INTEGER, argc > 0 ? args[0] : 0);
    nxh_set_int(data, "State", NXH_INTEGER, state);
    nxh_set_object(o, "FileOperationData", data);
    return item_gesture(o, "file_operation_handler", state ? EXIT_FILE_OPERATION : FILE_OPERATION, 0, args, result);
}

__attribute__((constructor)) static void init(void)
{
    char entry[96];
    for (int i = 0; i < NITEMS; i++)
    {
        snprintf(entry, sizeof entry, "XJA_DIALOG_get_%s", g_items[i].getter);
        nxh_override(entry, typed_item);
    }
    nxh_override("XJA_UI_STYLER_create_styler_dialog", create);
    nxh_override("XJA_DIALOG_dispose", dispose_dialog);
    nxh_override("XJA_UI_STYLER_dispose", dispose_item);
    nxh_override("XJAX_DIALOG_get_subclass_name", subclass_name);
    nxh_override("XJAX_UI_STYLER_get_subclass_name", subclass_name);
    nxh_override("XJA_DIALOG_get_styler_item", styler_item);
    nxh_override("XJA_DIALOG_get_dialog_item_using_selection_handle", item_of_selection_handle);
    nxh_override("XJA_DIALOG_show", show);
    nxh_override("XJA_DIALOG_ITEM_get_selection_handle", selection_handle);
    nxh_override("XJA_UI_STYLER_get_item_type", get_item_type);
    nxh_override("XJA_UI_STYLER_is_equal_to", is_equal_to);
    nxh_override("XJA_UI_STYLER_initialize_attachment", initialize_attachment);
    nxh_override("XJA_OPTION_TOGGLE_set_item_value", set_option_toggle_value);
    nxh_override("XJA_OPTION_TOGGLE_get_item_value", get_option_toggle_value);

    static const char *const lists[] = { "SINGLE_SELECT_LIST", "MULTI_SELECTION_LIST", "SELECTION_BOX" };
    for (int i = 0; i < 3; i++)
    {
        snprintf(entry, sizeof entry, "XJA_%s_set_list_items", lists[i]);
        nxh_override(entry, set_list_items);
        snprintf(entry, sizeof entry, "XJA_%s_append", lists[i]);
        nxh_override(entry, append);
    }
    nxh_override("XJA_SINGLE_SELECT_LIST_insert_sub_item", insert);
    nxh_override("XJA_MULTI_SELECTION_LIST_insert_subitems", insert);
    nxh_override("XJA_SELECTION_BOX_insert_sub_item", insert);
    nxh_override("XJA_SINGLE_SELECT_LIST_delete_sub_item", delete_entry);
    nxh_override("XJA_MULTI_SELECTION_LIST_delete_subitem", delete_entry);
    nxh_override("XJA_SELECTION_BOX_delete_sub_item", delete_entry);
    nxh_override("XJA_SINGLE_SELECT_LIST_set_selected", set_selected);
    nxh_override("XJA_MULTI_SELECTION_LIST_set_selected", set_selected);
    nxh_override("XJA_SELECTION_BOX_set_value", set_selected);
    nxh_override("XJA_MULTI_SELECTION_LIST_set_all_selected", set_all_selected);
    nxh_override("XJA_SINGLE_SELECT_LIST_deselect_sub_item", deselect);
    nxh_override("XJA_MULTI_SELECTION_LIST_deselect", deselect);
    nxh_override("XJA_SELECTION_BOX_deselect_sub_item", deselect);
    nxh_override("XJA_SINGLE_SELECT_LIST_has_selected", has_selected);
    nxh_override("XJA_SINGLE_SELECT_LIST_get_selected_index_value", selected_index);
    nxh_override("XJA_SELECTION_BOX_get_selected_index_value", selected_index);
    nxh_override("XJA_SINGLE_SELECT_LIST_get_selected_string", selected_string);
    nxh_override("XJA_SELECTION_BOX_get_selected_string", selected_string);
    nxh_override("XJA_MULTI_SELECTION_LIST_get_all_indices_selected", all_indices_selected);
    nxh_override("XJA_MULTI_SELECTION_LIST_get_all_name_selected", all_names_selected);

    nxh_on_gesture("activate", activate);
    nxh_on_gesture("value_changed", value_changed);
    nxh_on_gesture("drag", drag);
    nxh_on_gesture("double_click", double_click);
    nxh_on_gesture("apply", apply);
    nxh_on_gesture("back", back);
    nxh_on_gesture("page_switch", page_switch);
    nxh_on_gesture("switch", tab_switch);
    nxh_on_gesture("file_operation", file_operation);
}
