/*
 * Stand-in for the host application's block dialogs, which can't be had here: UI.CreateDialog and
 * UI.CreateSnapDialog build a dialog from a dialog file (one "ClassName name" per line, in place of
 * the host's dialog files), whose blocks are the children of its top CompositeBlock. Show plays a
 * user who presses OK at once. Nothing is drawn.
 */
#include "host.h"

#include <stdio.h>
#include <string.h>

static void add_block(const char *cls, const char *name, void *data)
{
    char full[256];
    snprintf(full, sizeof full, "NXOpen.BlockStyler.%s", cls);
    nxh_obj *top = data;
    nxh_add_kid(top, nxh_new(strdup(full), top, name));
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

/* A property list reads and writes the values of its block. */
static nxh_obj *property_list(nxh_obj *block)
{
    nxh_obj *list = nxh_new("NXOpen.BlockStyler.PropertyList", block, NULL);
    list->store = block;
    return list;
}

static int block_properties(nxh_call *c)
{
    if (!c->self || !c->self->nkids)
        return NXH_ERR_HANDLE;
    nxh_obj *block = nxh_kid_named(c->self->kids[0], nxh_in_ptr(c, 1));
    if (!block)
        return NXH_ERR_NOTFOUND;
    nxh_out_ptr(c, 2, property_list(block));
    return NXH_OK;
}

static int properties(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, property_list(c->self));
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
 * The user presses OK as soon as the dialog is shown: initialize, dialog shown, then ok (apply
 * where no ok handler is registered). Where that answers 0 the dialog closes with Response.Ok;
 * otherwise it stays open and the user cancels: cancel, close, Response.Cancel.
 */
enum { RESPONSE_CANCEL = 2, RESPONSE_OK = 3 };

static int show(nxh_call *c)
{
    nxh_obj *d = c->self;
    if (!d)
        return NXH_ERR_HANDLE;
    nxh_fire_named(d, "initialize_handler", 0, NULL);
    nxh_fire_named(d, "dialog_shown_handler", 0, NULL);
    int refused = 0;
    if (nxh_callback(d, "ok_handler"))
        refused = (int)nxh_fire_named(d, "ok_handler", 0, NULL) != 0;
    else if (nxh_callback(d, "apply_handler"))
        refused = (int)nxh_fire_named(d, "apply_handler", 0, NULL) != 0;
    if (refused)
        nxh_fire_named(d, "cancel_handler", 0, NULL);
    nxh_fire_named(d, "close_handler", 0, NULL);
    nxh_out_int(c, c->argc - 1, refused ? RESPONSE_CANCEL : RESPONSE_OK);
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
}
