/*
 * Stand-in for the host application's session preferences, which can't be had here: the
 * session's translucency, which both calls answer after they have changed it. The user interface
 * preferences need nothing beyond the generic get and set pairs.
 */
#include "host.h"

enum { DISABLED = 0, ENABLED = 1 };

static int set_translucency(nxh_call *c, long long value)
{
    nxh_set_int(c->self, "SessionTranslucency", NXH_ENUM, value);
    nxh_out_int(c, 1, nxh_int_of(c->self, "SessionTranslucency"));
    return NXH_OK;
}

static int set_session_translucency(nxh_call *c)
{
    return set_translucency(c, nxh_in_int(c, 0));
}

/* The flag tells whether translucency is on after the reset. */
static int reset_session_translucency(nxh_call *c)
{
    return set_translucency(c, nxh_in_int(c, 0) ? ENABLED : DISABLED);
}

__attribute__((constructor)) static void init(void)
{
    nxh_override("XJA_UI_OBJECT_set_session_translucency", set_session_translucency);
    nxh_override("XJA_UI_OBJECT_reset_session_translucency", reset_session_translucency);
}
