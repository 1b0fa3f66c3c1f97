/*
 * Stand-in for the host application's custom popup menus, which can't be had here: the right-click
 * menus of the host's tree list that a CustomPopupMenuHandler fills. Gestures on a handler:
 * right_click_nodes (the row numbers of the tree list's nodes) builds the menu anew through the
 * handler's add callback, and pick_popup_item (an item id) fires its invoked callback; a disabled
 * item can't be picked. Each row's node is one TreeListNode. Nothing is drawn.
 */
#include "host.h"

#include <stdint.h>
#include <stdio.h>
#include <string.h>

/* Each wrapper of src/ frees its own handle, so every lookup hands out a new handle on the object. */
static nxh_obj *handle_of(nxh_obj *o)
{
    return o ? nxh_view(o->cls, o) : NULL;
}

/* Menus and items, on the handler or on a submenu; a separator is an entry of no class. */
static int add(nxh_call *c, const char *cls)
{
    nxh_obj *parent = c->self ? c->self->store : NULL;
    if (!parent)
        return NXH_ERR_HANDLE;
    nxh_obj *item = nxh_new(cls, parent, nxh_in_ptr(c, 2));
    nxh_add_kid(parent, item);
    nxh_set_int(item, "Id", NXH_INTEGER, nxh_in_int(c, 1));
    nxh_set_text(item, "Name", NXH_STRING, nxh_in_ptr(c, 2));
    nxh_out_ptr(c, 3, handle_of(item));
    return NXH_OK;
}

static int add_menu(nxh_call *c)
{
    return add(c, "NXOpen.CustomPopupMenu");
}

static int add_menu_item(nxh_call *c)
{
    return add(c, "NXOpen.CustomPopupMenuItem");
}

static int add_menu_separator(nxh_call *c)
{
    nxh_obj *parent = c->self ? c->self->store : NULL;
    if (!parent)
        return NXH_ERR_HANDLE;
    nxh_add_kid(parent, nxh_new("", parent, NULL));
    return NXH_OK;
}

static int set_disabled(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_set_int(c->self, "Disabled", NXH_LOGICAL, 1);
    return NXH_OK;
}

static int get_invoked_command(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_value *v = nxh_get(c->self, "InvokedCommand");
    nxh_out_ptr(c, 1, handle_of(v ? v->p : NULL));
    return NXH_OK;
}

static int is_handler(nxh_obj *o)
{
    return o && !strcmp(o->cls, "NXOpen.CustomPopupMenuHandler");
}

static void clear(nxh_obj *menu)
{
    for (int i = 0; i < menu->nkids; i++)
    {
        clear(menu->kids[i]);
        nxh_dispose(menu->kids[i]);
    }
    menu->nkids = 0;
}

/* The right-clicked rows become the selected nodes, and the add callback fills an empty menu. */
static int right_click_nodes(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!is_handler(o))
        return NXH_ERR_NOTFOUND;
    nxh_obj *tree = nxh_session("TREE_LIST");
    nxh_obj *nodes[argc > 0 ? argc : 1];
    for (int i = 0; i < argc; i++)
    {
        char row[32];
        snprintf(row, sizeof row, "Row%lld", args[i]);
        nodes[i] = nxh_child(tree, row, "NXOpen.TreeListNode");
    }
    nxh_value *v = nxh_put(o, "SelectedNodes", NXH_OBJECTS);
    v->n = argc;
    v->arr = nxh_memdup(nodes, argc * sizeof *nodes);
    nxh_set_object(o, "InvokedCommand", NULL);
    clear(o);
    *result = (int)nxh_fire_named(o, "add_custom_popup_menu_callback", 0, NULL);
    return NXH_OK;
}

static nxh_obj *item_with_id(nxh_obj *menu, long long id)
{
    for (int i = 0; i < menu->nkids; i++)
    {
        nxh_obj *k = menu->kids[i];
        if (!strcmp(k->cls, "NXOpen.CustomPopupMenuItem") && nxh_int_of(k, "Id") == id)
            return k;
        nxh_obj *found = item_with_id(k, id);
        if (found)
            return found;
    }
    return NULL;
}

static int pick_popup_item(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!is_handler(o))
        return NXH_ERR_NOTFOUND;
    nxh_obj *item = argc > 0 ? item_with_id(o, args[0]) : NULL;
    if (!item)
        return NXH_ERR_NOTFOUND;
    if (nxh_int_of(item, "Disabled"))
        return NXH_ERR_STATE;
    nxh_set_object(o, "InvokedCommand", item);
    *result = (int)nxh_fire_named(o, "custom_popup_menu_invoked_callback", 0, NULL);
    return NXH_OK;
}

__attribute__((constructor)) static void init(void)
{
    nxh_override("XJA_CUSTOMPOPUPMENUHANDLER_add_menu", add_menu);
    nxh_override("XJA_CUSTOMPOPUPMENUHANDLER_add_menu_item", add_menu_item);
    nxh_override("XJA_CUSTOMPOPUPMENUHANDLER_add_menu_separator", add_menu_separator);
    nxh_override("XJA_CUSTOMPOPUPMENUHANDLER_get_invoked_command", get_invoked_command);
    nxh_override("XJA_CUSTOMPOPUPMENU_add_menu", add_menu);
    nxh_override("XJA_CUSTOMPOPUPMENU_add_menu_item", add_menu_item);
    nxh_override("XJA_CUSTOMPOPUPMENU_add_menu_separator", add_menu_separator);
    nxh_override("XJA_CUSTOMPOPUPMENUITEM_set_disabled", set_disabled);
    nxh_on_gesture("right_click_nodes", right_click_nodes);
    nxh_on_gesture("pick_popup_item", pick_popup_item);
}
