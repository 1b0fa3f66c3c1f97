/*
 * Stand-in for the host application's wizard block, which can't be had here. A wizard has as many
 * steps as its step texts, a current step (the first at the start), and sub-nodes under its
 * steps in the task navigator, each with an id. A change of step, by CurrentStep or by the user
 * clicking a step ("WizardStep"), asks IsStepOkay of the step being left, then tells the step
 * notify pre callback of the next step, which refuses the change by answering nonzero, and once
 * the step has changed tells the post callback. The user's clicks on sub-nodes ("WizardSubNode")
 * and right clicks in the task navigator ("WizardMenu", "WizardMenuSelection") are gestures too.
 * Its menus are TreeListMenus (tree.c). Nothing is drawn.
 */
#include "host.h"

#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define P(x) ((long long)(intptr_t)(x))

static const char WIZARD[] = "NXOpen.BlockStyler.Wizard";

/* Wizard.SubNodeAction by number. */
enum { SUB_NODE_SELECT, SUB_NODE_DESELECT, SUB_NODE_CHECK, SUB_NODE_UNCHECK };

/* What a wizard keeps beside its values: a holder whose kids are its sub-nodes, named by id. */
typedef struct wizard_state
{
    nxh_obj *sub_nodes;
    int last_id;
} wizard_state;

static wizard_state *wizard(nxh_obj *o)
{
    if (!o->ext)
    {
        wizard_state *s = calloc(1, sizeof *s);
        s->sub_nodes = nxh_new("", o, NULL);
        o->ext = s;
    }
    return o->ext;
}

static nxh_obj *sub_node(nxh_obj *o, int id)
{
    nxh_obj *subs = wizard(o)->sub_nodes;
    for (int i = 0; i < subs->nkids; i++)
    {
        if (atoi(subs->kids[i]->name) == id)
            return subs->kids[i];
    }
    return NULL;
}

/* A step exists where it is among the step texts, or any step where there are none yet. */
static int has_step(nxh_obj *o, long long step)
{
    nxh_value *v = nxh_get(o, "StepText");
    return step >= 0 && (!v || v->kind != NXH_STRINGS || !v->n || step < v->n);
}

/* Moves to a step where the callbacks let it; *moved tells whether it did. */
static int change_step(nxh_obj *o, long long step, int *moved)
{
    *moved = 0;
    if (!has_step(o, step))
        return NXH_ERR_RANGE;
    long long current = nxh_int_of(o, "CurrentStep");
    if (step == current)
        return NXH_OK;
    long long a[2] = { P(o), current };
    if (nxh_callback(o, "IsStepOkayHandler") && !(unsigned char)nxh_fire_named(o, "IsStepOkayHandler", 2, a))
        return NXH_OK;
    a[1] = step;
    if ((int)nxh_fire_named(o, "StepNotifyPreHandler", 2, a))
        return NXH_OK;
    nxh_set_int(o, "CurrentStep", NXH_INTEGER, step);
    nxh_fire_named(o, "StepNotifyPostHandler", 2, a);
    *moved = 1;
    return NXH_OK;
}

static int set_current_step(nxh_call *c)
{
    if (!nxh_is(c->self, WIZARD))
        return NXH_ERR_HANDLE;
    int moved;
    return change_step(c->self, nxh_in_int(c, 1), &moved);
}

static int create_step_sub_node(nxh_call *c)
{
    if (!nxh_is(c->self, WIZARD))
        return NXH_ERR_HANDLE;
    if (!has_step(c->self, nxh_in_int(c, 1)))
        return NXH_ERR_RANGE;
    wizard_state *s = wizard(c->self);
    char name[16];
    snprintf(name, sizeof name, "%d", ++s->last_id);
    nxh_obj *sub = nxh_new("", s->sub_nodes, name);
    nxh_add_kid(s->sub_nodes, sub);
    nxh_set_int(sub, "Step", NXH_INTEGER, nxh_in_int(c, 1));
    nxh_set_text(sub, "Text", NXH_STRING, nxh_in_ptr(c, 2));
    nxh_set_text(sub, "Bitmap", NXH_STRING, nxh_in_ptr(c, 3));
    nxh_set_int(sub, "ShowCheckBox", NXH_LOGICAL, nxh_in_int(c, 4));
    nxh_set_int(sub, "Checked", NXH_LOGICAL, nxh_in_int(c, 5));
    nxh_out_int(c, 6, s->last_id);
    return NXH_OK;
}

static int remove_step_sub_node(nxh_call *c)
{
    if (!nxh_is(c->self, WIZARD))
        return NXH_ERR_HANDLE;
    nxh_obj *sub = sub_node(c->self, (int)nxh_in_int(c, 1));
    if (!sub)
        return NXH_ERR_NOTFOUND;
    nxh_remove_kid(wizard(c->self)->sub_nodes, sub);
    nxh_dispose(sub);
    return NXH_OK;
}

/* ---- gestures ---- */

/* WizardStep(step): the user clicks a step in the task navigator; answers 1 where it moved. */
static int gesture_step(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!nxh_is(o, WIZARD))
        return NXH_ERR_NOTFOUND;
    if (argc < 1)
        return NXH_ERR_RANGE;
    int moved;
    int status = change_step(o, args[0], &moved);
    *result = moved;
    return status;
}

/*
 * WizardSubNode(sub-node id, action): the user selects or deselects a sub-node, or checks or
 * unchecks its check box where it shows one; the sub-node callback hears of it with its step.
 */
static int gesture_sub_node(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!nxh_is(o, WIZARD))
        return NXH_ERR_NOTFOUND;
    nxh_obj *sub = argc > 1 ? sub_node(o, (int)args[0]) : NULL;
    if (!sub)
        return NXH_ERR_NOTFOUND;
    int action = (int)args[1];
    if (action == SUB_NODE_CHECK || action == SUB_NODE_UNCHECK)
    {
        if (!nxh_int_of(sub, "ShowCheckBox"))
            return NXH_ERR_STATE;
        nxh_set_int(sub, "Checked", NXH_LOGICAL, action == SUB_NODE_CHECK);
    }
    long long a[4] = { P(o), nxh_int_of(sub, "Step"), (int)args[0], action };
    nxh_fire_named(o, "OnSubNodeHandler", 4, a);
    *result = 0;
    return NXH_OK;
}

/* WizardMenu(item, step, sub-node id): a right click on a step, a sub-node or the background. */
static int gesture_menu(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!nxh_is(o, WIZARD))
        return NXH_ERR_NOTFOUND;
    if (argc < 3)
        return NXH_ERR_RANGE;
    long long a[4] = { P(o), (int)args[0], (int)args[1], (int)args[2] };
    nxh_fire_named(o, "OnMenuHandler", 4, a);
    *result = 0;
    return NXH_OK;
}

/* WizardMenuSelection(item, step, sub-node id, menu item): the user picks from the wizard's menu. */
static int gesture_menu_selection(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!nxh_is(o, WIZARD))
        return NXH_ERR_NOTFOUND;
    if (argc < 4)
        return NXH_ERR_RANGE;
    nxh_value *menu = nxh_get(o, "Menu");
    if (!menu || menu->kind != NXH_OBJECT || !menu->p || ((nxh_obj *)menu->p)->dead)
        return NXH_ERR_STATE;
    long long a[5] = { P(o), (int)args[0], (int)args[1], (int)args[2], (int)args[3] };
    nxh_fire_named(o, "OnMenuSelectionHandler", 5, a);
    *result = 0;
    return NXH_OK;
}

__attribute__((constructor)) static void init(void)
{
    nxh_override("XJA_UICOMP_WIZARD_set_current_step", set_current_step);
    nxh_override("XJA_UICOMP_WIZARD_CreateStepSubNode", create_step_sub_node);
    nxh_override("XJA_UICOMP_WIZARD_RemoveStepSubNode", remove_step_sub_node);
    nxh_on_gesture("WizardStep", gesture_step);
    nxh_on_gesture("WizardSubNode", gesture_sub_node);
    nxh_on_gesture("WizardMenu", gesture_menu);
    nxh_on_gesture("WizardMenuSelection", gesture_menu_selection);
}
