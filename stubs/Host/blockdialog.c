/*
 * Stand-in for the host application's block dialogs, which can't be had here: UI.CreateDialog and
 * UI.CreateSnapDialog build a dialog from a dialog file (one "ClassName name" per line, in place of
 * the host's dialog files), whose blocks are the children of its top CompositeBlock. Show plays a
 * user who presses OK at once; PerformApply, PerformOK and PerformCancel press those buttons. The
 * gestures "edit", "focus", "keyboard_focus", "filter" and "enable_ok" play a user at a block.
 * Nothing is drawn.
 */
#include "host.h"

#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define PROPERTY_LIST "NXOpen.BlockStyler.PropertyList"

/* The blocks that hold their members in a property list of its own, kept under "Members". */
static const char *const g_member_blocks[] = { "Group", "Table", "TabControl", "Explorer", "Wizard", NULL };

static void add_block(const char *cls, const char *name, void *data)
{
    char full[256];
    snprintf(full, sizeof full, "NXOpen.BlockStyler.%s", cls);
    nxh_obj *top = data;
    nxh_obj *block = nxh_new(strdup(full), top, name);
    nxh_add_kid(top, block);
    for (int i = 0; g_member_blocks[i]; i++)
    {
        if (!strcmp(cls, g_member_blocks[i]))
            nxh_child(block, "Members", PROPERTY_LIST);
    }
}

static int create(nxh_call *c, const char *cls)
{
    nxh_obj *dialog = nxh_new(cls, NULL, nxh_in_ptr(c, 0));
    nxh_obj *top = nxh_new("NXOpen.BlockStyler.CompositeBlock", dialog, NULL);
    nxh_add_kid(dialog, top);
    int status = nxh_read_dialog_file(nxh_in_ptr(c, 0), add_block, top);
    if (status)
    {
        nxh_dispose(top);
        nxh_dispose(dialog);
        return status;
    }
    nxh_out_ptr(c, 1, dialog);
    return NXH_OK;
}

static int create_dialog(nxh_call *c)
{
    return create(c, "NXOpen.BlockStyler.BlockDialog");
}

static int create_snap_dialog(nxh_call *c)
{
    return create(c, "NXOpen.BlockStyler.SnapBlockDialog");
}

static int top_block(nxh_call *c)
{
    if (!c->self || !c->self->nkids)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, c->self->kids[0]);
    return NXH_OK;
}

static int find_block(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_obj *block = nxh_kid_named(c->self, nxh_in_ptr(c, 1));
    if (!block)
        return NXH_ERR_NOTFOUND;
    nxh_out_ptr(c, 2, block);
    return NXH_OK;
}

static int get_blocks(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, c->self->nkids);
    nxh_out_ptr(c, 2, nxh_memdup(c->self->kids, c->self->nkids * sizeof(void *)));
    return NXH_OK;
}

static int block_properties(nxh_call *c)
{
    if (!c->self || !c->self->nkids)
        return NXH_ERR_HANDLE;
    nxh_obj *block = nxh_kid_named(c->self->kids[0], nxh_in_ptr(c, 1));
    if (!block)
        return NXH_ERR_NOTFOUND;
    nxh_out_ptr(c, 2, nxh_view(PROPERTY_LIST, block));
    return NXH_OK;
}

static int properties(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, nxh_view(PROPERTY_LIST, c->self));
    return NXH_OK;
}

/* Group, Table, TabControl, Explorer and Wizard: Members shows the block's nested list. */
static int members(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, nxh_view(PROPERTY_LIST, nxh_child(c->self, "Members", PROPERTY_LIST)));
    return NXH_OK;
}

static int block_name(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_text(c, 1, c->self->name);
    return NXH_OK;
}

/* The block's type is its class name without the namespace, as the dialog file gives it. */
static int block_type(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    const char *dot = strrchr(c->self->cls, '.');
    nxh_out_text(c, 1, dot ? dot + 1 : c->self->cls);
    return NXH_OK;
}

/*
 * A shown dialog is Open until it closes, and Response keeps the answer it closed with. OK runs
 * the ok handler, or the apply handler where no ok handler is registered; where that answers 0
 * the dialog closes with Ok. Cancel runs the cancel handler, and the dialog closes with Cancel.
 */
enum { RESPONSE_CANCEL = 2, RESPONSE_OK = 3 };

static void close_dialog(nxh_obj *d, int response)
{
    nxh_set_int(d, "Open", NXH_LOGICAL, 0);
    nxh_set_int(d, "Response", NXH_INTEGER, response);
    nxh_fire_named(d, "close_handler", 0, NULL);
}

static int press_ok(nxh_obj *d)
{
    int refused = 0;
    if (nxh_callback(d, "ok_handler"))
        refused = (int)nxh_fire_named(d, "ok_handler", 0, NULL) != 0;
    else if (nxh_callback(d, "apply_handler"))
        refused = (int)nxh_fire_named(d, "apply_handler", 0, NULL) != 0;
    if (!refused)
        close_dialog(d, RESPONSE_OK);
    return !refused;
}

static void press_cancel(nxh_obj *d)
{
    nxh_fire_named(d, "cancel_handler", 0, NULL);
    close_dialog(d, RESPONSE_CANCEL);
}

/*
 * The user presses OK as soon as the dialog is shown: initialize, dialog shown, then OK, unless a
 * handler closed the dialog with PerformOK or PerformCancel. Where OK is refused the dialog stays
 * open and the user cancels.
 */
static int show(nxh_call *c)
{
    nxh_obj *d = c->self;
    if (!d)
        return NXH_ERR_HANDLE;
    nxh_set_int(d, "Open", NXH_LOGICAL, 1);
    nxh_fire_named(d, "initialize_handler", 0, NULL);
    nxh_fire_named(d, "dialog_shown_handler", 0, NULL);
    if (nxh_int_of(d, "Open") && !press_ok(d))
        press_cancel(d);
    nxh_out_int(c, c->argc - 1, nxh_int_of(d, "Response"));
    return NXH_OK;
}

static int perform_apply(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_fire_named(c->self, "apply_handler", 0, NULL);
    return NXH_OK;
}

static int perform_ok(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    press_ok(c->self);
    return NXH_OK;
}

static int perform_cancel(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    press_cancel(c->self);
    return NXH_OK;
}

/* The dialog of a user-defined block is kept under the block's id. */
static int register_user_defined_block(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_set_object(c->self, nxh_in_ptr(c, 2), nxh_in_obj(c, 1));
    return NXH_OK;
}

/* The block dialog that a block belongs to; null for an object of no block dialog. */
static nxh_obj *dialog_of(nxh_obj *o)
{
    while (o && o->owner)
        o = o->owner;
    if (o && (!strcmp(o->cls, "NXOpen.BlockStyler.BlockDialog")
              || !strcmp(o->cls, "NXOpen.BlockStyler.SnapBlockDialog")))
        return o;
    return NULL;
}

/*
 * The user changes the block's value, which becomes the LastUpdated of the composite block that
 * holds it, then the host calls update with the block. args[0] is the new value: a number, the
 * bits of a double, or a pointer to UTF-8 text; args[1], where given, is its
 * PropertyList.PropertyType, else the kind of the value the block holds (Integer where none);
 * args[2], where given, is a pointer to the UTF-8 name of the property changed, else "Value".
 */
static int edit(nxh_obj *o, int argc, const long long *args, long long *result)
{
    nxh_obj *d = dialog_of(o);
    if (!d || o == d || argc < 1)
        return NXH_ERR_NOTFOUND;
    const char *name = argc > 2 ? (const char *)(intptr_t)args[2] : "Value";
    nxh_value *held = nxh_get(o, name);
    int kind = argc > 1 ? (int)args[1] : held ? held->kind : NXH_INTEGER;
    if (kind == NXH_DOUBLE)
    {
        double value;
        memcpy(&value, &args[0], sizeof value);
        nxh_set_double(o, name, value);
    }
    else if (kind == NXH_STRING)
        nxh_set_text(o, name, NXH_STRING, (const char *)(intptr_t)args[0]);
    else if (kind == NXH_LOGICAL || kind == NXH_INTEGER || kind == NXH_ENUM)
        nxh_set_int(o, name, kind, kind == NXH_LOGICAL ? args[0] != 0 : args[0]);
    else
        return NXH_ERR_STATE;
    nxh_set_object(o->owner, "LastUpdated", o);
    long long block = (long long)(intptr_t)o;
    *result = (int)nxh_fire_named(d, "update_handler", 1, &block);
    return NXH_OK;
}

/* The block gains focus (args[0] nonzero, or no args) or loses it. */
static int focus_as(nxh_obj *o, int argc, const long long *args, const char *handler)
{
    nxh_obj *d = dialog_of(o);
    if (!d || o == d)
        return NXH_ERR_NOTFOUND;
    long long a[2] = { (long long)(intptr_t)o, argc < 1 || args[0] != 0 };
    nxh_fire_named(d, handler, 2, a);
    return NXH_OK;
}

static int focus(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return focus_as(o, argc, args, "focus_notify_handler");
}

static int keyboard_focus(nxh_obj *o, int argc, const long long *args, long long *result)
{
    return focus_as(o, argc, args, "keyboard_focus_notify_handler");
}

/* The user points at an object (args[0], its handle) for a selection block: filter decides. */
static int filter(nxh_obj *o, int argc, const long long *args, long long *result)
{
    nxh_obj *d = dialog_of(o);
    if (!d || o == d || argc < 1)
        return NXH_ERR_NOTFOUND;
    nxh_obj *candidate = nxh_find((void *)(intptr_t)args[0]);
    long long a[2] = { (long long)(intptr_t)o, candidate ? candidate->tag : 0 };
    *result = (int)nxh_fire_named(d, "filter_handler", 2, a);
    return NXH_OK;
}

/* The host asks whether OK may be pressed; the handler answers one byte. */
static int enable_ok(nxh_obj *o, int argc, const long long *args, long long *result)
{
    nxh_obj *d = dialog_of(o);
    if (!d)
        return NXH_ERR_NOTFOUND;
    *result = (unsigned char)nxh_fire_named(d, "EnableOKButtonHandler", 0, NULL);
    return NXH_OK;
}

__attribute__((constructor)) static void init(void)
{
    nxh_override("XJA_UI_MAIN_create_dialog", create_dialog);
    nxh_override("XJA_UI_MAIN_create_snap_dialog", create_snap_dialog);
    nxh_override("XJA_BLOCK_STYLER_DIALOG_get_TopBlock", top_block);
    nxh_override("XJA_BLOCK_STYLER_find_block", find_block);
    nxh_override("XJA_BLOCK_STYLER_get_blocks", get_blocks);
    nxh_override("XJA_BLOCK_STYLER_DIALOG_get_block_properties", block_properties);
    nxh_override("XJA_BLOCK_STYLER_get_properties", properties);
    nxh_override("XJA_BLOCK_STYLER_get_name", block_name);
    nxh_override("XJA_BLOCK_STYLER_get_type", block_type);
    nxh_override("X18JA_BLOCK_STYLER_DIALOG_show", show);
    nxh_override("X19JA_BLOCK_STYLER_DIALOG_show", show);
    nxh_override("XJA_BLOCK_STYLER_DIALOG_PerformApply", perform_apply);
    nxh_override("XJA_BLOCK_STYLER_DIALOG_PerformOK", perform_ok);
    nxh_override("XJA_BLOCK_STYLER_DIALOG_PerformCancel", perform_cancel);
    nxh_override("XJA_BLOCK_STYLER_DIALOG_RegisterUserDefinedUIBlock", register_user_defined_block);
    nxh_override("XJA_BLOCK_STYLER_GROUP_get_members", members);
    nxh_override("XJA_BLOCK_STYLER_TABLE_get_members", members);
    nxh_override("XJA_BLOCK_STYLER_TAB_CONTROL_get_members", members);
    nxh_override("XJA_UICOMP_EXPLORER_get_members", members);
    nxh_override("XJA_UICOMP_WIZARD_get_members", members);
    nxh_on_gesture("edit", edit);
    nxh_on_gesture("focus", focus);
    nxh_on_gesture("keyboard_focus", keyboard_focus);
    nxh_on_gesture("filter", filter);
    nxh_on_gesture("enable_ok", enable_ok);
}
