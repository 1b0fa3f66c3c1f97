/*
 * Stand-in for the host application's libugui, which can't be had here: the menu
 * bar, context menus, custom popup menus and product-demo links.
 * One line per entry point that a DllImport of src/ names in this library, with the parameters
 * that its C# declaration gives (the types are host.h's X_ codes). Each hands its arguments to
 * libnxhost, where the stand-in's behaviour lives.
 */
#include "entries.h"

/* src/CustomPopupMenu.cs */
E4(XJA_CUSTOMPOPUPMENU_add_menu, X_p, menuWrap, X_i, menuId, X_p, menuName, X_P, menu)
E4(XJA_CUSTOMPOPUPMENU_add_menu_item, X_p, menuWrap, X_i, menuItemId, X_p, menuItemName, X_P, menuItem)
E1(XJA_CUSTOMPOPUPMENU_add_menu_separator, X_p, menuWrap)
E1(XJA_CUSTOMPOPUPMENU_dispose, X_p, self)
/* src/CustomPopupMenuHandler.cs */
E4(XJA_CUSTOMPOPUPMENUHANDLER_add_menu, X_p, handlerWrap, X_i, menuId, X_p, menuName, X_P, menu)
E4(XJA_CUSTOMPOPUPMENUHANDLER_add_menu_item, X_p, handlerWrap, X_i, menuItemId, X_p, menuItemName, X_P, menuItem)
E1(XJA_CUSTOMPOPUPMENUHANDLER_add_menu_separator, X_p, handlerWrap)
E1(XJA_CUSTOMPOPUPMENUHANDLER_dispose, X_p, self)
E2(XJA_CUSTOMPOPUPMENUHANDLER_get_invoked_command, X_p, handlerWrap, X_P, menu)
E3(XJA_CUSTOMPOPUPMENUHANDLER_get_selected_nodes, X_p, handlerWrap, X_I, numSelectedNodes, X_P, selectedNodes)
E2(XJA_CUSTOMPOPUPMENUHANDLER_register_add_custom_popup_menu_callback, X_p, handlerWrap, X_f, popupCb)
E2(XJA_CUSTOMPOPUPMENUHANDLER_register_custom_popup_menu_invoked_callback, X_p, handlerWrap, X_f, popupCb)
/* src/CustomPopupMenuItem.cs */
E1(XJA_CUSTOMPOPUPMENUITEM_dispose, X_p, self)
E2(XJA_CUSTOMPOPUPMENUITEM_get_id, X_p, itemWrap, X_I, id)
E2(XJA_CUSTOMPOPUPMENUITEM_get_name, X_p, itemWrap, X_P, name)
E1(XJA_CUSTOMPOPUPMENUITEM_set_disabled, X_p, itemWrap)
/* src/MenuBar/ContextMenu.cs */
E4(XJA_CONTEXT_MENU_add_menu_button, X_p, menu, X_p, button, X_i, index, X_P, entry)
E4(XJA_CONTEXT_MENU_add_menu_label, X_p, menu, X_p, label, X_i, index, X_P, entry)
E2(XJA_CONTEXT_MENU_add_separator, X_p, menu, X_i, index)
E4(XJA_CONTEXT_MENU_add_submenu, X_p, menu, X_p, label, X_i, index, X_P, submenu)
E1(XJA_CONTEXT_MENU_dispose, X_p, menu)
E3(XJA_CONTEXT_MENU_get_entry, X_p, menu, X_i, index, X_P, entry)
E3(XJA_CONTEXT_MENU_get_entry_with_name, X_p, menu, X_p, name, X_P, entry)
E3(XJA_CONTEXT_MENU_get_index_of_entry, X_p, menu, X_p, entry, X_I, index)
E2(XJA_CONTEXT_MENU_get_number_of_entries, X_p, menu, X_I, number)
E3(XJA_CONTEXT_MENU_get_submenu, X_p, menu, X_i, index, X_P, submenu)
E3(XJA_CONTEXT_MENU_has_entry_with_name, X_p, menu, X_p, name, X_B, exists)
E2(XJA_CONTEXT_MENU_hide_entry, X_p, menu, X_p, entry)
E3(XJA_CONTEXT_MENU_move_entry, X_p, menu, X_p, entry, X_i, index)
E2(XJA_CONTEXT_MENU_set_default_entry, X_p, menu, X_p, entry)
/* src/MenuBar/ContextMenuEntry.cs */
E1(XJA_CONTEXT_MENU_ENTRY_dispose, X_p, menuEntry)
E2(XJA_CONTEXT_MENU_ENTRY_get_entry_type, X_p, menuEntry, X_E, type)
E2(XJA_CONTEXT_MENU_ENTRY_get_is_default, X_p, menuEntry, X_B, isDefault)
E2(XJA_CONTEXT_MENU_ENTRY_get_is_hidden, X_p, menuEntry, X_B, isHidden)
E2(XJA_CONTEXT_MENU_ENTRY_get_is_sensitive, X_p, menuEntry, X_B, isSensitive)
E2(XJA_CONTEXT_MENU_ENTRY_get_label, X_p, menuEntry, X_P, label)
E2(XJA_CONTEXT_MENU_ENTRY_get_name, X_p, menuEntry, X_P, name)
/* src/MenuBar/ContextMenuProperties.cs */
E1(XJA_CONTEXT_MENU_PROPERTIES_dispose, X_p, props)
E2(XJA_CONTEXT_MENU_PROPERTIES_get_context, X_p, props, X_P, context)
E2(XJA_CONTEXT_MENU_PROPERTIES_get_location, X_p, props, X_P, location)
/* src/MenuBar/MenuBarManager.cs */
E8(X7JA_MB_MENU_BAR_MANAGER_register_application, X_p, name, X_f, initializeCallback, X_f, enterCallback, X_f, exitCallback, X_b, supportsDrawings, X_b, supportsDesignInContext, X_b, supportsUndo, X_I, applicationId)
E6(X8JA_MB_MENU_BAR_MANAGER_register_application, X_p, name, X_f, initializeCallback, X_f, enterCallback, X_f, exitCallback, X_p, application, X_I, applicationId)
E2(XJA_MB_MENU_BAR_MANAGER_add_menu_action, X_p, name, X_f, actionCallback)
E2(XJA_MB_MENU_BAR_MANAGER_get_button_from_name, X_p, name, X_P, button)
E1(XJA_MB_MENU_BAR_MANAGER_new_application_properties, X_P, data)
E2(XJA_MB_MENU_BAR_MANAGER_register_application_switch_callback, X_f, switchCallback, X_I, id)
E4(XJA_MB_MENU_BAR_MANAGER_register_configure_context_menu_callback, X_p, name, X_p, description, X_f, configurePopupMenu, X_I, id)
E1(XJA_MB_MENU_BAR_MANAGER_unregister_application_switch_callback, X_i, id)
E1(XJA_MB_MENU_BAR_MANAGER_unregister_configure_context_menu_callback, X_i, id)
/* src/MenuBar/MenuButton.cs */
E1(XJA_MB_BUTTON_dispose, X_p, button)
E2(XJA_MB_BUTTON_get_button_availability, X_p, button, X_E, availability)
E2(XJA_MB_BUTTON_get_button_id, X_p, button, X_I, id)
E2(XJA_MB_BUTTON_get_button_name, X_p, button, X_P, name)
E2(XJA_MB_BUTTON_get_button_sensitivity, X_p, button, X_E, sensitivity)
E2(XJA_MB_BUTTON_get_button_type, X_p, button, X_E, buttonType)
E2(XJA_MB_BUTTON_get_button_type_name, X_p, button, X_P, typeName)
E2(XJA_MB_BUTTON_get_toggle_status, X_p, button, X_E, toggleStatus)
E2(XJA_MB_BUTTON_set_button_availability, X_p, button, X_e, availability)
E2(XJA_MB_BUTTON_set_button_sensitivity, X_p, button, X_e, sensitivity)
E2(XJA_MB_BUTTON_set_toggle_status, X_p, button, X_e, toggleStatus)
/* src/MenuBar/MenuButtonEvent.cs */
E1(XJA_MB_BUTTON_EVENT_dispose, X_p, buttonEvent)
E2(XJA_MB_BUTTON_EVENT_get_active_button, X_p, buttonEvent, X_P, button)
E2(XJA_MB_BUTTON_EVENT_get_application_id, X_p, buttonEvent, X_I, applicationId)
E3(XJA_MB_BUTTON_EVENT_get_menu_ancestors, X_p, buttonEvent, X_I, numAncestors, X_P, ancestors)
E2(XJA_MB_BUTTON_EVENT_get_menu_bar_name, X_p, buttonEvent, X_P, name)
