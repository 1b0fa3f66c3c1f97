/*
 * Stand-in for the host application's menu bar, which can't be had here: menu buttons, the
 * actions added under their names, menu bar applications with their callbacks, application-switch
 * callbacks, and the context menus that registered callbacks fill when one opens. With no menu
 * file, a button is a push button that exists once it is asked for by name, and the menu bar shown
 * is that of the active application, named as it was registered. Gestures: press_button (on a
 * button), enter_application (id, reason), exit_application, and open_context_menu (context text,
 * mouse x, mouse y), which answers how many entries the menu shows. Nothing is drawn.
 */
#include "host.h"

#include <stdint.h>
#include <stdio.h>
#include <string.h>

/* ContextMenuEntry.Type */
enum { ENTRY_SUBMENU = 0, ENTRY_SEPARATOR = 3, ENTRY_LABEL = 4 };

/* Each wrapper of src/ frees its own handle, so every lookup hands out a new handle on the object. */
static nxh_obj *handle_of(nxh_obj *o)
{
    return o ? nxh_view(o->cls, o) : NULL;
}

/* The object that a handle stands for: the call's own, or the one of argument i. */
static nxh_obj *self_of(nxh_call *c)
{
    return c->self ? c->self->store : NULL;
}

static nxh_obj *target(nxh_call *c, int i)
{
    nxh_obj *h = nxh_in_obj(c, i);
    return h ? h->store : NULL;
}

static nxh_obj *manager(void)
{
    return nxh_session("MB_MENU_BAR_MANAGER");
}

/* ---- buttons and actions ---- */

static nxh_obj *button(const char *name)
{
    nxh_obj *m = manager();
    nxh_obj *b = nxh_kid_named(m, name);
    if (!b)
    {
        b = nxh_new("NXOpen.MenuBar.MenuButton", m, name);
        nxh_add_kid(m, b);
        nxh_set_text(b, "ButtonName", NXH_STRING, name);
        nxh_set_int(b, "ButtonId", NXH_INTEGER, m->nkids);
        nxh_set_int(b, "ButtonType", NXH_ENUM, 1);
        nxh_set_text(b, "ButtonTypeName", NXH_STRING, "PushButton");
    }
    return b;
}

static int add_menu_action(nxh_call *c)
{
    nxh_put(button(nxh_in_ptr(c, 0)), "action", NXH_CALLBACK)->p = nxh_in_ptr(c, 1);
    return NXH_OK;
}

static int get_button_from_name(nxh_call *c)
{
    nxh_out_ptr(c, 1, handle_of(button(nxh_in_ptr(c, 0))));
    return NXH_OK;
}

static nxh_obj *active_application(void)
{
    nxh_value *v = nxh_get(manager(), "ActiveApplication");
    return v && v->kind == NXH_OBJECT ? v->p : NULL;
}

/* The event of a press belongs to its button; its menu bar and application are the active ones. */
static int press_button(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!o || strcmp(o->cls, "NXOpen.MenuBar.MenuButton"))
        return NXH_ERR_NOTFOUND;
    void *action = nxh_callback(o->store, "action");
    if (!action)
        return NXH_ERR_NOTFOUND;
    nxh_obj *app = active_application();
    nxh_obj *event = nxh_new("NXOpen.MenuBar.MenuButtonEvent", o->store, NULL);
    nxh_set_int(event, "ApplicationId", NXH_INTEGER, app ? nxh_int_of(app, "Id") : 0);
    nxh_set_text(event, "MenuBarName", NXH_STRING, app ? app->name : NULL);
    long long a[1] = { (long long)(intptr_t)event };
    *result = (int)nxh_fire(action, 1, a);
    return NXH_OK;
}

static int active_button(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, handle_of(c->self->owner));
    return NXH_OK;
}

/* ---- registrations: applications and callbacks, each with an id ---- */

static nxh_obj *registry(const char *key)
{
    return nxh_child(manager(), key, "");
}

static nxh_obj *add_registration(const char *key, const char *name)
{
    nxh_obj *list = registry(key);
    nxh_obj *r = nxh_new("", list, name);
    nxh_add_kid(list, r);
    nxh_set_int(list, "LastId", NXH_INTEGER, nxh_int_of(list, "LastId") + 1);
    nxh_set_int(r, "Id", NXH_INTEGER, nxh_int_of(list, "LastId"));
    return r;
}

static nxh_obj *registration(const char *key, long long id)
{
    nxh_obj *list = registry(key);
    for (int i = 0; i < list->nkids; i++)
    {
        if (nxh_int_of(list->kids[i], "Id") == id)
            return list->kids[i];
    }
    return NULL;
}

static int unregister(nxh_call *c, const char *key)
{
    nxh_obj *r = registration(key, nxh_in_int(c, 0));
    if (!r)
        return NXH_ERR_NOTFOUND;
    nxh_remove_kid(r->owner, r);
    nxh_dispose(r);
    return NXH_OK;
}

/* Both forms: the three callbacks, then three flags or an ApplicationProperties, then the id. */
static int register_application(nxh_call *c)
{
    nxh_obj *app = add_registration("Applications", nxh_in_ptr(c, 0));
    for (int i = 1; i < c->argc - 1; i++)
    {
        if (!strcmp(c->arg[i].type, "X_f"))
            nxh_put(app, c->arg[i].name, NXH_CALLBACK)->p = nxh_in_ptr(c, i);
        else if (!strcmp(c->arg[i].type, "X_b"))
            nxh_set_int(app, c->arg[i].name, NXH_LOGICAL, nxh_in_int(c, i) != 0);
        else
            nxh_set_object(app, c->arg[i].name, target(c, i));
    }
    nxh_out_int(c, c->argc - 1, nxh_int_of(app, "Id"));
    nxh_fire_named(app, "initializeCallback", 0, NULL);
    return NXH_OK;
}

static int new_application_properties(nxh_call *c)
{
    nxh_out_ptr(c, 0, nxh_new("NXOpen.MenuBar.ApplicationProperties", manager(), NULL));
    return NXH_OK;
}

static int register_switch_callback(nxh_call *c)
{
    nxh_obj *r = add_registration("SwitchCallbacks", NULL);
    nxh_put(r, "callback", NXH_CALLBACK)->p = nxh_in_ptr(c, 0);
    nxh_out_int(c, 1, nxh_int_of(r, "Id"));
    return NXH_OK;
}

static int unregister_switch_callback(nxh_call *c)
{
    return unregister(c, "SwitchCallbacks");
}

static int register_context_menu_callback(nxh_call *c)
{
    nxh_obj *r = add_registration("ContextMenuCallbacks", nxh_in_ptr(c, 0));
    nxh_set_text(r, "Description", NXH_STRING, nxh_in_ptr(c, 1));
    nxh_put(r, "callback", NXH_CALLBACK)->p = nxh_in_ptr(c, 2);
    nxh_out_int(c, 3, nxh_int_of(r, "Id"));
    return NXH_OK;
}

static int unregister_context_menu_callback(nxh_call *c)
{
    return unregister(c, "ContextMenuCallbacks");
}

/* ---- entering and leaving applications ---- */

static long long leave(nxh_obj *app)
{
    nxh_set_object(manager(), "ActiveApplication", NULL);
    return (int)nxh_fire_named(app, "exitCallback", 0, NULL);
}

/* Leaves the active application, enters the one of the id, then tells every switch callback. */
static int enter_application(nxh_obj *o, int argc, const long long *args, long long *result)
{
    nxh_obj *app = argc > 0 ? registration("Applications", args[0]) : NULL;
    if (!app)
        return NXH_ERR_NOTFOUND;
    nxh_obj *active = active_application();
    if (active && active != app)
        leave(active);
    nxh_set_object(manager(), "ActiveApplication", app);
    *result = (int)nxh_fire_named(app, "enterCallback", 0, NULL);
    nxh_obj *list = registry("SwitchCallbacks");
    for (int i = 0; i < list->nkids; i++)
    {
        long long a[2] = { (long long)(intptr_t)app->name, argc > 1 ? args[1] : 0 };
        nxh_fire_named(list->kids[i], "callback", 2, a);
    }
    return NXH_OK;
}

static int exit_application(nxh_obj *o, int argc, const long long *args, long long *result)
{
    nxh_obj *active = active_application();
    if (!active)
        return NXH_ERR_STATE;
    *result = leave(active);
    return NXH_OK;
}

/* ---- context menus ---- */

/* Puts an entry of the menu at index; an index that is negative or past the end puts it last. */
static void place(nxh_obj *menu, nxh_obj *e, int index)
{
    nxh_remove_kid(menu, e);
    if (index < 0 || index > menu->nkids)
        index = menu->nkids;
    nxh_insert_kid(menu, e, index);
}

static nxh_obj *add_entry(nxh_obj *menu, int index, int type, const char *name, int sensitive)
{
    nxh_obj *e = nxh_new("NXOpen.MenuBar.ContextMenuEntry", menu, name);
    nxh_set_int(e, "EntryType", NXH_ENUM, type);
    nxh_set_text(e, "Name", NXH_STRING, name);
    nxh_set_text(e, "Label", NXH_STRING, name);
    nxh_set_int(e, "IsSensitive", NXH_LOGICAL, sensitive);
    place(menu, e, index);
    return e;
}

/* The entry that argument i names, where it is one of this menu's. */
static nxh_obj *entry_of(nxh_call *c, int i, nxh_obj *menu)
{
    nxh_obj *e = target(c, i);
    return e && e->owner == menu ? e : NULL;
}

/* A button's entry is named and labelled by the button and is as sensitive as the button. */
static int add_menu_button(nxh_call *c)
{
    nxh_obj *menu = self_of(c), *b = target(c, 1);
    if (!menu || !b)
        return NXH_ERR_HANDLE;
    nxh_obj *e = add_entry(menu, (int)nxh_in_int(c, 2), (int)nxh_int_of(b, "ButtonType"), b->name,
                           nxh_int_of(b, "ButtonSensitivity") == 0);
    nxh_out_ptr(c, 3, handle_of(e));
    return NXH_OK;
}

static int add_menu_label(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 3, handle_of(add_entry(menu, (int)nxh_in_int(c, 2), ENTRY_LABEL, nxh_in_ptr(c, 1), 0)));
    return NXH_OK;
}

static int add_separator(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    add_entry(menu, (int)nxh_in_int(c, 1), ENTRY_SEPARATOR, NULL, 0);
    return NXH_OK;
}

static int add_submenu(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_obj *e = add_entry(menu, (int)nxh_in_int(c, 2), ENTRY_SUBMENU, nxh_in_ptr(c, 1), 1);
    nxh_obj *sub = nxh_child(e, "Submenu", "NXOpen.MenuBar.ContextMenu");
    nxh_out_ptr(c, 3, handle_of(sub));
    return NXH_OK;
}

static nxh_obj *entry_at(nxh_obj *menu, long long index)
{
    return index >= 0 && index < menu->nkids ? menu->kids[index] : NULL;
}

/* Lookups of an index or name that the menu doesn't have answer null. */
static int get_entry(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 2, handle_of(entry_at(menu, nxh_in_int(c, 1))));
    return NXH_OK;
}

static int get_submenu(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_obj *e = entry_at(menu, nxh_in_int(c, 1));
    nxh_value *v = e ? nxh_get(e, "Submenu") : NULL;
    nxh_out_ptr(c, 2, handle_of(v ? v->p : NULL));
    return NXH_OK;
}

static int get_entry_with_name(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 2, handle_of(nxh_kid_named(menu, nxh_in_ptr(c, 1))));
    return NXH_OK;
}

static int has_entry_with_name(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 2, nxh_kid_named(menu, nxh_in_ptr(c, 1)) != NULL);
    return NXH_OK;
}

static int get_index_of_entry(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 2, nxh_kid_index(menu, entry_of(c, 1, menu)));
    return NXH_OK;
}

static int get_number_of_entries(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, menu->nkids);
    return NXH_OK;
}

static int hide_entry(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_obj *e = entry_of(c, 1, menu);
    if (!e)
        return NXH_ERR_NOTFOUND;
    nxh_set_int(e, "IsHidden", NXH_LOGICAL, 1);
    return NXH_OK;
}

static int move_entry(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_obj *e = entry_of(c, 1, menu);
    if (!e)
        return NXH_ERR_NOTFOUND;
    place(menu, e, (int)nxh_in_int(c, 2));
    return NXH_OK;
}

/* One default entry a menu; a null entry clears it. */
static int set_default_entry(nxh_call *c)
{
    nxh_obj *menu = self_of(c);
    if (!menu)
        return NXH_ERR_HANDLE;
    nxh_obj *e = entry_of(c, 1, menu);
    if (!e && nxh_in_ptr(c, 1))
        return NXH_ERR_NOTFOUND;
    for (int i = 0; i < menu->nkids; i++)
        nxh_set_int(menu->kids[i], "IsDefault", NXH_LOGICAL, menu->kids[i] == e);
    return NXH_OK;
}

/* A new menu, with its properties, goes to every registered callback in turn. */
static int open_context_menu(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (argc < 3)
        return NXH_ERR_STATE;
    nxh_obj *menu = nxh_new("NXOpen.MenuBar.ContextMenu", manager(), NULL);
    nxh_obj *props = nxh_new("NXOpen.MenuBar.ContextMenuProperties", menu, NULL);
    char location[64];
    snprintf(location, sizeof location, "%lld,%lld", args[1], args[2]);
    nxh_set_text(props, "Context", NXH_STRING, (const char *)(intptr_t)args[0]);
    nxh_set_text(props, "Location", NXH_STRING, location);
    nxh_obj *list = registry("ContextMenuCallbacks");
    for (int i = 0; i < list->nkids; i++)
    {
        long long a[2] = { (long long)(intptr_t)handle_of(menu), (long long)(intptr_t)handle_of(props) };
        nxh_fire_named(list->kids[i], "callback", 2, a);
    }
    int shown = 0;
    for (int i = 0; i < menu->nkids; i++)
        shown += !nxh_int_of(menu->kids[i], "IsHidden");
    *result = shown;
    return NXH_OK;
}

__attribute__((constructor)) static void init(void)
{
    nxh_override("XJA_MB_MENU_BAR_MANAGER_add_menu_action", add_menu_action);
    nxh_override("XJA_MB_MENU_BAR_MANAGER_get_button_from_name", get_button_from_name);
    nxh_override("X7JA_MB_MENU_BAR_MANAGER_register_application", register_application);
    nxh_override("X8JA_MB_MENU_BAR_MANAGER_register_application", register_application);
    nxh_override("XJA_MB_MENU_BAR_MANAGER_new_application_properties", new_application_properties);
    nxh_override("XJA_MB_MENU_BAR_MANAGER_register_application_switch_callback", register_switch_callback);
    nxh_override("XJA_MB_MENU_BAR_MANAGER_unregister_application_switch_callback", unregister_switch_callback);
    nxh_override("XJA_MB_MENU_BAR_MANAGER_register_configure_context_menu_callback", register_context_menu_callback);
    nxh_override("XJA_MB_MENU_BAR_MANAGER_unregister_configure_context_menu_callback", unregister_context_menu_callback);
    nxh_override("XJA_MB_BUTTON_EVENT_get_active_button", active_button);
    nxh_override("XJA_CONTEXT_MENU_add_menu_button", add_menu_button);
    nxh_override("XJA_CONTEXT_MENU_add_menu_label", add_menu_label);
    nxh_override("XJA_CONTEXT_MENU_add_separator", add_separator);
    nxh_override("XJA_CONTEXT_MENU_add_submenu", add_submenu);
    nxh_override("XJA_CONTEXT_MENU_get_entry", get_entry);
    nxh_override("XJA_CONTEXT_MENU_get_submenu", get_submenu);
    nxh_override("XJA_CONTEXT_MENU_get_entry_with_name", get_entry_with_name);
    nxh_override("XJA_CONTEXT_MENU_has_entry_with_name", has_entry_with_name);
    nxh_override("XJA_CONTEXT_MENU_get_index_of_entry", get_index_of_entry);
    nxh_override("XJA_CONTEXT_MENU_get_number_of_entries", get_number_of_entries);
    nxh_override("XJA_CONTEXT_MENU_hide_entry", hide_entry);
    nxh_override("XJA_CONTEXT_MENU_move_entry", move_entry);
    nxh_override("XJA_CONTEXT_MENU_set_default_entry", set_default_entry);
    nxh_on_gesture("press_button", press_button);
    nxh_on_gesture("enter_application", enter_application);
    nxh_on_gesture("exit_application", exit_application);
    nxh_on_gesture("open_context_menu", open_context_menu);
}
