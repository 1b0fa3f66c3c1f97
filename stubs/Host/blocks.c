/*
 * Stand-in for the host application's dialog blocks, which can't be had here: what their settings
 * do beyond the generic value store. A Body, Curve or Face collector block holds an ScCollector of
 * its own from the start, and a SelectFacetRegion a FacetCollector, until their setters replace
 * it; the members lists whose values the wrappers' docs name hold those values until a property
 * list sets others, and a dialog sizing set by index reads back as its member's text; a
 * SpecifyLocation knows whether it holds a cursor location; a MultilineString's concatenated value
 * is its lines joined by newlines; an Enumeration's members are those of its value. Nothing is
 * drawn.
 */
#include "host.h"

#include <stdlib.h>
#include <string.h>

/* The collector getters, the value name each reads and the class of the collector it starts with. */
static const char *const g_collectors[][3] = {
    { "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_collector_object_of_body_collector", "CollectorObjectOfBodyCollector", "NXOpen.BlockStyler.ScCollector" },
    { "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_collector_object_of_curve_collector", "CollectorObjectOfCurveCollector", "NXOpen.BlockStyler.ScCollector" },
    { "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_collector_object_of_face_collector", "CollectorObjectOfFaceCollector", "NXOpen.BlockStyler.ScCollector" },
    { "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_facet_collector", "FacetCollector", "NXOpen.BlockStyler.FacetCollector" },
};

/* A block that was never given a collector makes its own; one that was set, even to none, keeps it. */
static int own_collector(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    for (size_t i = 0; i < sizeof g_collectors / sizeof g_collectors[0]; i++)
    {
        if (!strcmp(c->entry, g_collectors[i][0]) && !nxh_get(c->self, g_collectors[i][1]))
            nxh_child(c->self, g_collectors[i][1], g_collectors[i][2]);
    }
    return nxh_generic(c);
}

/*
 * Enum settings whose members the wrappers' docs name, with the getters that read them. Where the
 * block also reads the setting as an index, it starts at the first member.
 */
typedef struct named
{
    const char *name;
    int starts;
    const char *members[7];
    const char *entries[4];
} named;

static const named g_named[] = {
    { "DialogSizing", 1, { "AutoSize", "ExplicitSize", "FitScreen", NULL },
      { "XJA_BLOCK_STYLER_get_dialog_sizing", "XJA_BLOCK_STYLER_get_dialog_sizing_as_string",
        "XJA_BLOCK_STYLER_get_dialog_sizing_members", NULL } },
    { "NavigationStyle", 1, { "Tabbed", "CornerTabstops", NULL },
      { "XJA_BLOCK_STYLER_get_navigation_style", "XJA_BLOCK_STYLER_get_navigation_style_as_string",
        "XJA_BLOCK_STYLER_get_navigation_style_members", NULL } },
    { "StepStatus", 0, { "SUCCESS", "WARNING", "ERROR", "CANCEL", "IN_PROGRESS", "NOT_STARTED", NULL },
      { "XJA_BLOCK_STYLER_SELECT_NODE_get_step_status_as_string",
        "XJA_BLOCK_STYLER_SELECT_NODE_get_step_status_members", NULL } },
};

static int named_members(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    for (size_t i = 0; i < sizeof g_named / sizeof g_named[0]; i++)
    {
        const named *e = &g_named[i];
        int match = 0;
        for (int k = 0; e->entries[k]; k++)
            match |= !strcmp(c->entry, e->entries[k]);
        if (!match)
            continue;
        char key[64];
        strcpy(key, e->name);
        strcat(key, "Members");
        if (!nxh_get(c->self, key))
        {
            int n = 0;
            while (e->members[n])
                n++;
            nxh_set_texts(c->self, key, n, (char *const *)e->members);
        }
        if (e->starts && !nxh_get(c->self, e->name))
            nxh_set_int(c->self, e->name, NXH_ENUM, 0);
    }
    return nxh_generic(c);
}

/* A dialog sizing set by its index is the same enum value as one set by its text. */
static int set_dialog_sizing(nxh_call *c)
{
    int status = nxh_generic(c);
    if (!status)
        nxh_get(c->self, "DialogSizing")->kind = NXH_ENUM;
    return status;
}

/* A SpecifyLocation holds a location from the time one is set until it is reset. */
static int set_cursor_location(nxh_call *c)
{
    int status = nxh_generic(c);
    if (!status)
        nxh_set_int(c->self, "LocationSpecified", NXH_LOGICAL, 1);
    return status;
}

static int reset_cursor_location(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_put(c->self, "CursorLocation", NXH_POINT);
    nxh_set_int(c->self, "LocationSpecified", NXH_LOGICAL, 0);
    return NXH_OK;
}

/* A MultilineString's lines and its concatenated value are one value, the lines joined by newlines. */
static int set_lines(nxh_call *c)
{
    int status = nxh_generic(c);
    nxh_value *v = status ? NULL : nxh_get(c->self, "Value");
    if (!v || v->kind != NXH_STRINGS)
        return status;
    size_t size = 1;
    for (int i = 0; i < v->n; i++)
        size += strlen(((char **)v->arr)[i]) + 1;
    char *text = calloc(1, size);
    for (int i = 0; i < v->n; i++)
    {
        if (i)
            strcat(text, "\n");
        strcat(text, ((char **)v->arr)[i]);
    }
    nxh_set_text(c->self, "ValuesConcatenated", NXH_STRING, text);
    free(text);
    return NXH_OK;
}

static int set_concatenated(nxh_call *c)
{
    int status = nxh_generic(c);
    if (status)
        return status;
    const char *text = nxh_text_of(c->self, "ValuesConcatenated");
    char *copy = strdup(text ? text : "");
    char **lines = malloc((strlen(copy) + 1) * sizeof *lines);
    int n = 0;
    for (char *line = *copy ? copy : NULL; line; )
    {
        char *end = strchr(line, '\n');
        if (end)
            *end++ = 0;
        lines[n++] = line;
        line = end;
    }
    nxh_set_texts(c->self, "Value", n, lines);
    free(lines);
    free(copy);
    return NXH_OK;
}

/* An Enumeration's members are those of its value, so that its property list reads Value as an enum. */
static int enumeration_members(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    if (!strcmp(c->verb, "set"))
        nxh_store_args(c, c->self, "ValueMembers", 1);
    else
        nxh_out_array(c, 1, 1, nxh_get(c->self, "ValueMembers"));
    return NXH_OK;
}

__attribute__((constructor)) static void init(void)
{
    for (size_t i = 0; i < sizeof g_collectors / sizeof g_collectors[0]; i++)
        nxh_override(g_collectors[i][0], own_collector);
    for (size_t i = 0; i < sizeof g_named / sizeof g_named[0]; i++)
    {
        for (int k = 0; g_named[i].entries[k]; k++)
            nxh_override(g_named[i].entries[k], named_members);
    }
    nxh_override("XJA_BLOCK_STYLER_set_dialog_sizing", set_dialog_sizing);
    nxh_override("XJA_BLOCK_STYLER_SPECIFY_LOCATION_set_cursor_location", set_cursor_location);
    nxh_override("XJA_BLOCK_STYLER_SPECIFY_LOCATION_reset_cursor_location", reset_cursor_location);
    nxh_override("XJA_BLOCK_STYLER_MULTILINE_STRING_set_value", set_lines);
    nxh_override("XJA_BLOCK_STYLER_MULTILINE_STRING_set_values_concatenated", set_concatenated);
    nxh_override("XJA_BLOCK_STYLER_ENUMERATION_set_enum_members", enumeration_members);
    nxh_override("XJA_BLOCK_STYLER_ENUMERATION_get_enum_members", enumeration_members);
}
