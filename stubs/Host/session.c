/*
 * Stand-in for the host application's session-wide UI calls, which can't be had here: the objects
 * that UI creates for an add-in, the UI lock, notifications, utility-function visibility handlers,
 * message boxes and product-demo links. What a user would see is printed to standard output; a
 * message box is answered at once, as by a user who presses its first button.
 */
#include "host.h"

#include <stdio.h>
#include <string.h>

static int create_custom_popup_menu_handler(nxh_call *c)
{
    nxh_out_ptr(c, 0, nxh_new("NXOpen.CustomPopupMenuHandler", NULL, NULL));
    return NXH_OK;
}

static int create_image_export_builder(nxh_call *c)
{
    nxh_out_ptr(c, 0, nxh_new("NXOpen.Gateway.ImageExportBuilder", NULL, NULL));
    return NXH_OK;
}

/* UI.Status: the UI is unlocked until the first LockAccess. */
enum { STATUS_LOCK = 0, STATUS_UNLOCK = 1 };

static int lock_access(nxh_call *c)
{
    nxh_set_int(c->self, "LockStatus", NXH_INTEGER, STATUS_LOCK);
    return NXH_OK;
}

static int unlock_access(nxh_call *c)
{
    nxh_set_int(c->self, "LockStatus", NXH_INTEGER, STATUS_UNLOCK);
    return NXH_OK;
}

static int ask_lock_status(nxh_call *c)
{
    nxh_out_int(c, 0, nxh_get(c->self, "LockStatus") ? nxh_int_of(c->self, "LockStatus") : STATUS_UNLOCK);
    return NXH_OK;
}

static int can_open_part(nxh_call *c)
{
    nxh_out_int(c, 0, 1);
    return NXH_OK;
}

static const char *text(const char *s)
{
    return s ? s : "";
}

/* A notification is kept under "Notification <id>" until removed. */
static int g_last_notification;

static int display_notification(nxh_call *c)
{
    char key[64];
    int id = ++g_last_notification;
    snprintf(key, sizeof key, "Notification %d", id);
    nxh_set_text(c->self, key, NXH_STRING, nxh_in_ptr(c, 0));
    printf("Notification %d: %s\n  %s\n  %s\n  [%s]\n", id, text(nxh_in_ptr(c, 0)), text(nxh_in_ptr(c, 1)),
           text(nxh_in_ptr(c, 2)), text(nxh_in_ptr(c, 3)));
    fflush(stdout);
    nxh_out_int(c, 4, id);
    return NXH_OK;
}

static int remove_notification(nxh_call *c)
{
    char key[64];
    snprintf(key, sizeof key, "Notification %d", (int)nxh_in_int(c, 0));
    nxh_value *v = nxh_get(c->self, key);
    if (!v || v->kind != NXH_STRING)
        return NXH_ERR_NOTFOUND;
    nxh_put(c->self, key, NXH_UNDEFINED);
    return NXH_OK;
}

/* Each handler is kept under "UtilityFunctionVisibilityHandler <id>" until removed. */
static int g_last_handler;

static void handler_key(char *key, size_t size, int id)
{
    snprintf(key, size, "UtilityFunctionVisibilityHandler %d", id);
}

static int add_visibility_handler(nxh_call *c)
{
    char key[64];
    int id = ++g_last_handler;
    handler_key(key, sizeof key, id);
    nxh_put(c->self, key, NXH_CALLBACK)->p = nxh_in_ptr(c, 0);
    nxh_out_int(c, 1, id);
    return NXH_OK;
}

static int remove_visibility_handler(nxh_call *c)
{
    char key[64];
    handler_key(key, sizeof key, (int)nxh_in_int(c, 0));
    if (!nxh_callback(c->self, key))
        return NXH_ERR_NOTFOUND;
    nxh_put(c->self, key, NXH_UNDEFINED);
    return NXH_OK;
}

/* The utility function is shown or hidden (args[0]): every handler kept is told, in the order added. */
static int visibility_changed(nxh_obj *o, int argc, const long long *args, long long *result)
{
    (void)o;
    nxh_obj *ui = nxh_session("UI_MAIN");
    long long visible = argc > 0 && args[0] != 0;
    int fired = 0;
    for (int id = 1; id <= g_last_handler; id++)
    {
        char key[64];
        handler_key(key, sizeof key, id);
        void *fn = nxh_callback(ui, key);
        if (fn)
        {
            nxh_fire(fn, 1, &visible);
            fired++;
        }
    }
    *result = fired;
    return fired ? NXH_OK : NXH_ERR_NOTFOUND;
}

/* NXMessageBox.DialogType, in its order. */
static const char *const g_dialog_types[] = { "Error", "Warning", "Information", "Question" };

static void print_message_box(nxh_call *c, int n, char *const *lines)
{
    int type = (int)nxh_in_int(c, 1);
    printf("[%s] %s\n", type >= 0 && type < 4 ? g_dialog_types[type] : "?", text(nxh_in_ptr(c, 0)));
    for (int i = 0; i < n; i++)
        printf("  %s\n", text(lines[i]));
    fflush(stdout);
}

static int message_box_show(nxh_call *c)
{
    char *line = nxh_in_ptr(c, 2);
    print_message_box(c, 1, &line);
    nxh_out_int(c, 3, 1);
    return NXH_OK;
}

static int message_box_show_lines(nxh_call *c)
{
    print_message_box(c, (int)nxh_in_int(c, 2), nxh_in_ptr(c, 3));
    nxh_out_int(c, 4, 1);
    return NXH_OK;
}

/*
 * A demo link is the "Link" of a kid of the session's "DemoLinks" named exactly as its application,
 * so that each name, as given, has its own; make adds the kid where there is none.
 */
static nxh_obj *link_holder(nxh_call *c, int make)
{
    nxh_obj *links = nxh_child(c->self, "DemoLinks", "");
    const char *name = text(nxh_in_ptr(c, 0));
    for (int i = 0; i < links->nkids; i++)
    {
        if (!strcmp(links->kids[i]->name, name))
            return links->kids[i];
    }
    if (!make)
        return NULL;
    nxh_obj *holder = nxh_new("", links, name);
    nxh_add_kid(links, holder);
    return holder;
}

static const char *link_of(nxh_call *c)
{
    nxh_obj *holder = link_holder(c, 0);
    return holder ? nxh_text_of(holder, "Link") : NULL;
}

static int set_demo_link(nxh_call *c)
{
    nxh_set_text(link_holder(c, 1), "Link", NXH_STRING, nxh_in_ptr(c, 1));
    return NXH_OK;
}

static int get_demo_link(nxh_call *c)
{
    nxh_out_text(c, 1, link_of(c));
    return NXH_OK;
}

/* ProductDemo.Message: a demo is shown only where a link was set for that application. */
enum { MESSAGE_SHOWN = 0, MESSAGE_NOT_SHOWN_INVALID_URL = 1 };

static int show_demo(nxh_call *c)
{
    const char *link = link_of(c);
    int shown = link && *link;
    printf("Product demo %s: %s", text(nxh_in_ptr(c, 0)), shown ? link : "no link");
    if (c->argc == 3)
        printf(" (%s)", text(nxh_in_ptr(c, 1)));
    printf("\n");
    fflush(stdout);
    nxh_out_int(c, c->argc - 1, shown ? MESSAGE_SHOWN : MESSAGE_NOT_SHOWN_INVALID_URL);
    return NXH_OK;
}

__attribute__((constructor)) static void init(void)
{
    nxh_override("XJA_UI_MAIN_create_custom_popup_menu_handler", create_custom_popup_menu_handler);
    nxh_override("XJA_UI_MAIN_create_image_export_builder", create_image_export_builder);
    nxh_override("XJA_UI_MAIN_lock_access", lock_access);
    nxh_override("XJA_UI_MAIN_unlock_access", unlock_access);
    nxh_override("XJA_UI_MAIN_ask_lock_status", ask_lock_status);
    nxh_override("XJA_UI_MAIN_can_open_part", can_open_part);
    nxh_override("XJA_UI_MAIN_display_notification", display_notification);
    nxh_override("XJA_UI_MAIN_remove_notification", remove_notification);
    nxh_override("XJA_UI_MAIN_AddUtilityFunctionVisibilityHandler", add_visibility_handler);
    nxh_override("XJA_UI_MAIN_RemoveUtilityFunctionVisibilityHandler", remove_visibility_handler);
    nxh_on_gesture("UtilityFunctionVisibilityHandler", visibility_changed);
    nxh_override("X0JA_NXMESSAGE_BOX_show", message_box_show);
    nxh_override("X1JA_NXMESSAGE_BOX_show", message_box_show_lines);
    nxh_override("XJA_PRODUCT_DEMO_SetDemoLink", set_demo_link);
    nxh_override("XJA_PRODUCT_DEMO_GetDemoLink", get_demo_link);
    nxh_override("X2JA_PRODUCT_DEMO_Show", show_demo);
    nxh_override("X3JA_PRODUCT_DEMO_Show", show_demo);
}
