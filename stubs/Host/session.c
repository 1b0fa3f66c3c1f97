/*
 * Stand-in for the host application's session-wide UI calls, which can't be had here: the objects
 * that UI creates for an add-in.
 */
#include "host.h"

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

__attribute__((constructor)) static void init(void)
{
    nxh_override("XJA_UI_MAIN_create_custom_popup_menu_handler", create_custom_popup_menu_handler);
    nxh_override("XJA_UI_MAIN_create_image_export_builder", create_image_export_builder);
}
