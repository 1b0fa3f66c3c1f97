/*
 * Stand-in for the host application's tree controls of block dialogs, which can't be had here:
 * the Tree block with its columns and Nodes, the TreeListMenu of trees and wizards, and the
 * Explorer block. A tree keeps its columns in position order, each with its id, and a hierarchy
 * of nodes: the tree's kids are the nodes at the top, each node's kids its children, in order. A
 * node from CreateNode or CopyNode stays outside the hierarchy until InsertNode places it, and
 * DeleteNode takes its whole subtree. InsertNode, InsertColumn, DeleteNode and SelectNode(s) fire
 * their callbacks as they run. What a user does with mouse and keys is played through gestures
 * (each gesture's comment gives its arguments), and the answers of the add-in's callbacks decide
 * what the tree does next, as the host takes them. Nothing is drawn.
 */
#include "host.h"

#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define P(x) ((long long)(intptr_t)(x))

static const char TREE[] = "NXOpen.BlockStyler.Tree";
static const char NODE[] = "NXOpen.BlockStyler.Node";
static const char MENU[] = "NXOpen.BlockStyler.TreeListMenu";
static const char EXPLORER[] = "NXOpen.BlockStyler.Explorer";

/* Tree.NodeInsertOption, Node.DropType, Tree.ColumnSortOption and the other answers, by number. */
enum { INSERT_FIRST, INSERT_LAST, INSERT_SORT, INSERT_ALWAYS_FIRST, INSERT_ALWAYS_LAST };
enum { DROP_NONE, DROP_ON, DROP_BEFORE, DROP_AFTER, DROP_BEFORE_AND_AFTER };
enum { SORT_UNSORTED, SORT_ASCENDING, SORT_DESCENDING };
enum { EXPAND_COLLAPSE, EXPAND_EXPAND, EXPAND_TOGGLE };
enum { LABEL_EDIT_ALLOW, LABEL_EDIT_DISALLOW };
enum { TEXT_ACCEPT, TEXT_REJECT };
enum { OPTION_ACCEPT, OPTION_REJECT };
enum { CONTROL_NONE };

/* What a tree keeps beside its values: a holder whose kids are its columns, named by their ids. */
typedef struct tree_state
{
    nxh_obj *columns;
} tree_state;

/* What a node keeps: its tree, its parent (null at the top) and its states. */
typedef struct node_state
{
    nxh_obj *tree;
    nxh_obj *parent;
    int inserted, selected, expanded;
    int pin;            /* -1 for NodeInsertOption.AlwaysFirst, 1 for AlwaysLast */
    nxh_obj *data;
} node_state;

/* The kid whose name is the number id: a column, or an item of a menu. */
static nxh_obj *kid_with_id(nxh_obj *parent, int id)
{
    for (int i = 0; i < parent->nkids; i++)
    {
        if (!parent->kids[i]->dead && parent->kids[i]->name && atoi(parent->kids[i]->name) == id)
            return parent->kids[i];
    }
    return NULL;
}

static nxh_obj *new_kid(nxh_obj *parent, int id)
{
    char name[16];
    snprintf(name, sizeof name, "%d", id);
    nxh_obj *kid = nxh_new("", parent, name);
    nxh_add_kid(parent, kid);
    return kid;
}

/* ---- columns ---- */

static nxh_obj *columns(nxh_obj *tree)
{
    if (!tree->ext)
    {
        tree_state *s = calloc(1, sizeof *s);
        s->columns = nxh_new("", tree, NULL);
        tree->ext = s;
    }
    return ((tree_state *)tree->ext)->columns;
}

/* The leftmost column, whose text is a node's display text: the first column's id, or 0. */
static int first_column(nxh_obj *tree)
{
    nxh_obj *cols = columns(tree);
    return cols->nkids ? atoi(cols->kids[0]->name) : 0;
}

/* ---- nodes ---- */

static node_state *state(nxh_obj *node)
{
    return node->ext;
}

/* The node if it is a live node of the tree, inserted or not. */
static nxh_obj *node_of(nxh_obj *tree, nxh_obj *node)
{
    return nxh_is(node, NODE) && state(node)->tree == tree ? node : NULL;
}

static nxh_obj *inserted_node_of(nxh_obj *tree, nxh_obj *node)
{
    return node_of(tree, node) && state(node)->inserted ? node : NULL;
}

static void text_key(int column, char *key, size_t size)
{
    snprintf(key, size, "Text%d", column);
}

static void set_text(nxh_obj *node, int column, const char *text)
{
    char key[32];
    text_key(column, key, sizeof key);
    nxh_set_text(node, key, NXH_STRING, text);
}

static const char *text_of(nxh_obj *node, int column)
{
    char key[32];
    text_key(column, key, sizeof key);
    return nxh_text_of(node, key);
}

static nxh_obj *new_node(nxh_obj *tree, const char *text)
{
    nxh_obj *node = nxh_new(NODE, tree, NULL);
    node_state *s = calloc(1, sizeof *s);
    s->tree = tree;
    node->ext = s;
    if (text)
        set_text(node, first_column(tree), text);
    return node;
}

/* Whose kids a node is among: its parent's, or the tree's at the top. */
static nxh_obj *holder(nxh_obj *node)
{
    return state(node)->parent ? state(node)->parent : state(node)->tree;
}

static nxh_obj *sibling(nxh_obj *node, int step)
{
    nxh_obj *h = holder(node);
    int i = nxh_kid_index(h, node);
    return i < 0 || i + step < 0 || i + step >= h->nkids ? NULL : h->kids[i + step];
}

/* Nodes in the order the tree shows them, every node before its children. */
static nxh_obj *next_node(nxh_obj *node)
{
    if (node->nkids)
        return node->kids[0];
    for (; node; node = state(node)->parent)
    {
        nxh_obj *next = sibling(node, 1);
        if (next)
            return next;
    }
    return NULL;
}

static nxh_obj *previous_node(nxh_obj *node)
{
    nxh_obj *previous = sibling(node, -1);
    if (!previous)
        return state(node)->parent;
    while (previous->nkids)
        previous = previous->kids[previous->nkids - 1];
    return previous;
}

static nxh_obj *next_selected(nxh_obj *node, int step)
{
    do
        node = step > 0 ? next_node(node) : previous_node(node);
    while (node && !state(node)->selected);
    return node;
}

static nxh_obj *first_selected(nxh_obj *tree)
{
    nxh_obj *node = tree->nkids ? tree->kids[0] : NULL;
    return node && !state(node)->selected ? next_selected(node, 1) : node;
}

/* A node and its descendants in the order the tree shows them, from index count of *nodes on. */
static int subtree(nxh_obj *node, nxh_obj ***nodes, int count)
{
    *nodes = realloc(*nodes, (count + 1) * sizeof **nodes);
    (*nodes)[count++] = node;
    for (int i = 0; i < node->nkids; i++)
        count = subtree(node->kids[i], nodes, count);
    return count;
}

static int all_nodes(nxh_obj *tree, nxh_obj ***nodes)
{
    int count = 0;
    *nodes = NULL;
    for (int i = 0; i < tree->nkids; i++)
        count = subtree(tree->kids[i], nodes, count);
    return count;
}

static int within(nxh_obj *node, nxh_obj *ancestor)
{
    for (; node; node = state(node)->parent)
    {
        if (node == ancestor)
            return 1;
    }
    return 0;
}

/* ---- Tree ---- */

static int create_node(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 2, new_node(c->self, nxh_in_ptr(c, 1)));
    return NXH_OK;
}

static int pin_of(nxh_obj *node)
{
    return state(node)->pin;
}

/*
 * Places a node and its copied children under a parent (at the top where it is null): First and
 * Last go before or after the siblings, except those inserted AlwaysFirst or AlwaysLast, which
 * stay first or last; Sort goes before the first sibling whose text sorts after its own (case
 * matters); with Last or Sort an afterNode among the siblings puts it right after that node.
 */
static int insert_node(nxh_call *c)
{
    nxh_obj *tree = c->self, *node = nxh_in_obj(c, 1), *parent = nxh_in_obj(c, 2), *after = nxh_in_obj(c, 3);
    int option = (int)nxh_in_int(c, 4);
    if (!nxh_is(tree, TREE))
        return NXH_ERR_HANDLE;
    if (!node_of(tree, node) || (nxh_in_ptr(c, 2) && !inserted_node_of(tree, parent)))
        return NXH_ERR_NOTFOUND;
    if (state(node)->inserted)
        return NXH_ERR_STATE;
    nxh_obj *h = parent ? parent : tree;
    int first = 0, last = h->nkids, at;
    while (first < last && pin_of(h->kids[first]) < 0)
        first++;
    while (last > first && pin_of(h->kids[last - 1]) > 0)
        last--;
    if (nxh_kid_index(h, after) >= 0 && (option == INSERT_LAST || option == INSERT_SORT))
    {
        at = nxh_kid_index(h, after) + 1;
        at = at < first ? first : at > last ? last : at;
    }
    else if (option == INSERT_SORT)
    {
        const char *text = text_of(node, first_column(tree));
        for (at = first; at < last; at++)
        {
            const char *other = text_of(h->kids[at], first_column(tree));
            if (strcmp(other ? other : "", text ? text : "") > 0)
                break;
        }
    }
    else if (option == INSERT_FIRST || option == INSERT_ALWAYS_FIRST)
        at = first;
    else
        at = option == INSERT_ALWAYS_LAST ? h->nkids : last;
    state(node)->pin = option == INSERT_ALWAYS_FIRST ? -1 : option == INSERT_ALWAYS_LAST ? 1 : 0;
    state(node)->parent = parent;
    nxh_insert_kid(h, node, at);
    nxh_obj **nodes = NULL;
    int count = subtree(node, &nodes, 0);
    for (int i = 0; i < count; i++)
        state(nodes[i])->inserted = 1;
    for (int i = 0; i < count; i++)
    {
        long long a[2] = { P(tree), P(nodes[i]) };
        nxh_fire_named(tree, "OnInsertNodeHandler", 2, a);
    }
    free(nodes);
    return NXH_OK;
}

/* The node and its subtree go; the delete callback hears of each, children before parents. */
static int delete_node(nxh_call *c)
{
    nxh_obj *tree = c->self, *node = nxh_in_obj(c, 1);
    if (!nxh_is(tree, TREE))
        return NXH_ERR_HANDLE;
    if (!node_of(tree, node))
        return NXH_ERR_NOTFOUND;
    nxh_obj **nodes = NULL;
    int count = subtree(node, &nodes, 0);
    for (int i = count - 1; i >= 0 && state(node)->inserted; i--)
    {
        long long a[2] = { P(tree), P(nodes[i]) };
        nxh_fire_named(tree, "OnDeleteNodeHandler", 2, a);
    }
    nxh_remove_kid(holder(node), node);
    for (int i = 0; i < count; i++)
    {
        if (state(nodes[i])->data)
            nxh_dispose(state(nodes[i])->data);
        nxh_dispose(nodes[i]);
    }
    free(nodes);
    return NXH_OK;
}

/* The select callback hears of every node whose selection changes, with the leftmost column. */
static void select_one(nxh_obj *tree, nxh_obj *node, int on)
{
    if (state(node)->selected == (on != 0))
        return;
    state(node)->selected = on != 0;
    long long a[4] = { P(tree), P(node), first_column(tree), on != 0 };
    nxh_fire_named(tree, "OnSelectHandler", 4, a);
}

/* With isOtherNodeAffected the nodes not named lose their selection first. */
static int select_nodes_of(nxh_call *c, int n, nxh_obj **nodes, int on, int others)
{
    nxh_obj *tree = c->self;
    if (!nxh_is(tree, TREE))
        return NXH_ERR_HANDLE;
    for (int i = 0; i < n; i++)
    {
        if (!inserted_node_of(tree, nodes[i]))
            return NXH_ERR_NOTFOUND;
    }
    nxh_obj **all;
    int count = others ? all_nodes(tree, &all) : 0;
    for (int i = 0; i < count; i++)
    {
        int named = 0;
        for (int k = 0; k < n; k++)
            named |= all[i] == nodes[k];
        if (!named)
            select_one(tree, all[i], 0);
    }
    if (others)
        free(all);
    for (int i = 0; i < n; i++)
        select_one(tree, nodes[i], on);
    return NXH_OK;
}

static int select_node(nxh_call *c)
{
    nxh_obj *node = nxh_in_obj(c, 1);
    return select_nodes_of(c, 1, &node, (int)nxh_in_int(c, 2), (int)nxh_in_int(c, 3));
}

static int select_nodes(nxh_call *c)
{
    int n = (int)nxh_in_int(c, 1);
    void **handles = nxh_in_ptr(c, 2);
    nxh_obj **nodes = malloc((n + 1) * sizeof *nodes);
    for (int i = 0; i < n; i++)
        nodes[i] = nxh_find(handles[i]);
    int status = select_nodes_of(c, n, nodes, (int)nxh_in_int(c, 3), (int)nxh_in_int(c, 4));
    free(nodes);
    return status;
}

/* The selected nodes in the order the tree shows them. */
static int selected_nodes(nxh_obj *tree, nxh_obj ***nodes)
{
    int count = 0;
    *nodes = NULL;
    for (nxh_obj *node = first_selected(tree); node; node = next_selected(node, 1))
    {
        *nodes = realloc(*nodes, (count + 1) * sizeof **nodes);
        (*nodes)[count++] = node;
    }
    return count;
}

static int get_selected_nodes(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    nxh_obj **nodes;
    int count = selected_nodes(c->self, &nodes);
    nxh_out_int(c, 1, count);
    nxh_out_ptr(c, 2, nodes);
    return NXH_OK;
}

static int get_first_selected_node(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, first_selected(c->self));
    return NXH_OK;
}

static int get_root_node(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, c->self->nkids ? c->self->kids[0] : NULL);
    return NXH_OK;
}

/* A copy of a node's values and children, outside the hierarchy. */
static nxh_obj *copy(nxh_obj *tree, nxh_obj *from, nxh_obj *parent)
{
    nxh_obj *node = new_node(tree, NULL);
    state(node)->parent = parent;
    state(node)->expanded = state(from)->expanded;
    for (nxh_prop *p = from->props; p; p = p->next)
        nxh_value_copy(nxh_put(node, p->name, p->v.kind), &p->v);
    for (int i = 0; i < from->nkids; i++)
        nxh_add_kid(node, copy(tree, from->kids[i], node));
    return node;
}

static int copy_node(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    nxh_obj *from = node_of(c->self, nxh_in_obj(c, 1));
    if (!from)
        return NXH_ERR_NOTFOUND;
    nxh_out_ptr(c, 2, copy(c->self, from, NULL));
    return NXH_OK;
}

static int create_menu(nxh_call *c)
{
    if (!c->self)
        return NXH_ERR_HANDLE;
    nxh_out_ptr(c, 1, nxh_new(MENU, c->self, NULL));
    return NXH_OK;
}

/* The edit options keep their texts and default index. */
static int set_edit_options(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    int n = (int)nxh_in_int(c, 1), index = (int)nxh_in_int(c, 3);
    if (index < -1 || index >= n)
        return NXH_ERR_RANGE;
    nxh_set_texts(c->self, "EditOptions", n, nxh_in_ptr(c, 2));
    nxh_set_int(c->self, "EditOptionsDefault", NXH_INTEGER, index);
    return NXH_OK;
}

/*
 * A column goes after the others, visible, with its title and width; the insert-column callback
 * then hears of it once for every node, so that each can be given its text in the new column.
 */
static int insert_column(nxh_call *c)
{
    nxh_obj *tree = c->self;
    if (!nxh_is(tree, TREE))
        return NXH_ERR_HANDLE;
    int id = (int)nxh_in_int(c, 1);
    if (kid_with_id(columns(tree), id))
        return NXH_ERR_STATE;
    nxh_obj *column = new_kid(columns(tree), id);
    nxh_set_text(column, "Title", NXH_STRING, nxh_in_ptr(c, 2));
    nxh_set_int(column, "Width", NXH_INTEGER, nxh_in_int(c, 3));
    nxh_set_int(column, "Visible", NXH_LOGICAL, 1);
    nxh_out_int(c, 4, columns(tree)->nkids - 1);
    nxh_obj **nodes;
    int count = all_nodes(tree, &nodes);
    for (int i = 0; i < count; i++)
    {
        long long a[3] = { P(tree), P(nodes[i]), id };
        nxh_fire_named(tree, "OnInsertColumnHandler", 3, a);
    }
    free(nodes);
    return NXH_OK;
}

/* Get/SetColumnTitle, Width, SortOption, Sortable, Visible, DisplayType, ResizePolicy by id. */
static int column_value(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    nxh_obj *column = kid_with_id(columns(c->self), (int)nxh_in_int(c, 1));
    if (!column)
        return NXH_ERR_NOTFOUND;
    const char *name = c->prop + strlen("Column");
    if (!strcmp(c->verb, "get"))
        nxh_out_value(c, 2, column, name, nxh_get(column, name));
    else
        nxh_store_args(c, column, name, 2);
    return NXH_OK;
}

static int get_column_id(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    int position = (int)nxh_in_int(c, 1);
    if (position < 0 || position >= columns(c->self)->nkids)
        return NXH_ERR_RANGE;
    nxh_out_int(c, 2, atoi(columns(c->self)->kids[position]->name));
    return NXH_OK;
}

static int get_column_position(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    int position = nxh_kid_index(columns(c->self), kid_with_id(columns(c->self), (int)nxh_in_int(c, 1)));
    if (position < 0)
        return NXH_ERR_NOTFOUND;
    nxh_out_int(c, 2, position);
    return NXH_OK;
}

static int get_number_of_columns(nxh_call *c)
{
    if (!nxh_is(c->self, TREE))
        return NXH_ERR_HANDLE;
    nxh_out_int(c, 1, columns(c->self)->nkids);
    return NXH_OK;
}

/* ---- Node ---- */

static int get_column_display_text(nxh_call *c)
{
    if (!nxh_is(c->self, NODE))
        return NXH_ERR_HANDLE;
    nxh_out_text(c, 2, text_of(c->self, (int)nxh_in_int(c, 1)));
    return NXH_OK;
}

static int set_column_display_text(nxh_call *c)
{
    if (!nxh_is(c->self, NODE))
        return NXH_ERR_HANDLE;
    set_text(c->self, (int)nxh_in_int(c, 1), nxh_in_ptr(c, 2));
    return NXH_OK;
}

/* A node's display text is its text in the leftmost column. */
static int get_display_text(nxh_call *c)
{
    if (!nxh_is(c->self, NODE))
        return NXH_ERR_HANDLE;
    nxh_out_text(c, 1, text_of(c->self, first_column(state(c->self)->tree)));
    return NXH_OK;
}

static int set_display_text(nxh_call *c)
{
    if (!nxh_is(c->self, NODE))
        return NXH_ERR_HANDLE;
    set_text(c->self, first_column(state(c->self)->tree), nxh_in_ptr(c, 1));
    return NXH_OK;
}

/* Each node has one data container, made when first asked for. */
static int get_node_data(nxh_call *c)
{
    if (!nxh_is(c->self, NODE))
        return NXH_ERR_HANDLE;
    node_state *s = state(c->self);
    if (!s->data)
        s->data = nxh_new("NXOpen.BlockStyler.DataContainer", c->self, NULL);
    nxh_out_ptr(c, 1, s->data);
    return NXH_OK;
}

static int expand(nxh_call *c)
{
    if (!nxh_is(c->self, NODE))
        return NXH_ERR_HANDLE;
    int option = (int)nxh_in_int(c, 1);
    node_state *s = state(c->self);
    s->expanded = option == EXPAND_TOGGLE ? !s->expanded : option == EXPAND_EXPAND;
    return NXH_OK;
}

/* IsExpanded, IsInserted, IsSelected, and the nodes around a node. */
static int node_answer(nxh_call *c)
{
    if (!nxh_is(c->self, NODE))
        return NXH_ERR_HANDLE;
    nxh_obj *node = c->self;
    node_state *s = state(node);
    const char *p = c->prop;
    if (!strcmp(p, "IsExpanded") || !strcmp(p, "IsInserted") || !strcmp(p, "IsSelected"))
        nxh_out_int(c, 1, p[2] == 'E' ? s->expanded : p[2] == 'I' ? s->inserted : s->selected);
    else if (!strcmp(p, "FirstChildNode"))
        nxh_out_ptr(c, 1, node->nkids ? node->kids[0] : NULL);
    else if (!strcmp(p, "ParentNode"))
        nxh_out_ptr(c, 1, s->parent);
    else if (!strcmp(p, "NextSiblingNode") || !strcmp(p, "PreviousSiblingNode"))
        nxh_out_ptr(c, 1, sibling(node, p[0] == 'N' ? 1 : -1));
    else if (!strcmp(p, "NextNode") || !strcmp(p, "PreviousNode"))
        nxh_out_ptr(c, 1, p[0] == 'N' ? next_node(node) : previous_node(node));
    else
        nxh_out_ptr(c, 1, next_selected(node, p[0] == 'N' ? 1 : -1));
    return NXH_OK;
}

/* ---- TreeListMenu: items by id; separators have none ---- */

static int add_menu_item(nxh_call *c)
{
    if (!nxh_is(c->self, MENU))
        return NXH_ERR_HANDLE;
    int id = (int)nxh_in_int(c, 1);
    if (kid_with_id(c->self, id))
        return NXH_ERR_STATE;
    nxh_obj *item = new_kid(c->self, id);
    nxh_set_text(item, "Text", NXH_STRING, nxh_in_ptr(c, 2));
    if (c->argc > 3)
        nxh_set_text(item, "Icon", NXH_STRING, nxh_in_ptr(c, 3));
    return NXH_OK;
}

static int add_separator(nxh_call *c)
{
    if (!nxh_is(c->self, MENU))
        return NXH_ERR_HANDLE;
    nxh_add_kid(c->self, nxh_new("", c->self, NULL));
    return NXH_OK;
}

static int set_sub_menu(nxh_call *c)
{
    if (!nxh_is(c->self, MENU))
        return NXH_ERR_HANDLE;
    nxh_obj *item = kid_with_id(c->self, (int)nxh_in_int(c, 1)), *sub = nxh_in_obj(c, 2);
    if (!item)
        return NXH_ERR_NOTFOUND;
    if (nxh_in_ptr(c, 2) && !nxh_is(sub, MENU))
        return NXH_ERR_HANDLE;
    nxh_set_object(item, "SubMenu", sub);
    return NXH_OK;
}

/* Get/SetItemChecked, Disable, Default, Hidden, DialogLaunching, Icon, Text by id. */
static int item_value(nxh_call *c)
{
    if (!nxh_is(c->self, MENU))
        return NXH_ERR_HANDLE;
    nxh_obj *item = kid_with_id(c->self, (int)nxh_in_int(c, 1));
    if (!item)
        return NXH_ERR_NOTFOUND;
    const char *name = c->prop + strlen("Item");
    if (!strcmp(c->verb, "get"))
        nxh_out_value(c, 2, item, name, nxh_get(item, name));
    else
        nxh_store_args(c, item, name, 2);
    return NXH_OK;
}

/* The item of that id in a menu or its sub-menus. */
static nxh_obj *menu_item(nxh_obj *menu, int id)
{
    nxh_obj *item = kid_with_id(menu, id);
    for (int i = 0; !item && i < menu->nkids; i++)
    {
        nxh_value *sub = nxh_get(menu->kids[i], "SubMenu");
        if (sub && sub->kind == NXH_OBJECT && nxh_is(sub->p, MENU))
            item = menu_item(sub->p, id);
    }
    return item;
}

/* ---- Explorer: its members, each under a parent member (null at the top) ---- */

typedef struct explorer_state
{
    int n;
    nxh_obj **member, **parent;
} explorer_state;

static explorer_state *explorer(nxh_obj *o)
{
    if (!o->ext)
        o->ext = calloc(1, sizeof(explorer_state));
    return o->ext;
}

/* The children given for a parent take the place of those it had. */
static int set_child_members(nxh_call *c)
{
    if (!nxh_is(c->self, EXPLORER))
        return NXH_ERR_HANDLE;
    nxh_obj *parent = nxh_in_obj(c, 1);
    int count = (int)nxh_in_int(c, 2);
    void **members = nxh_in_ptr(c, 3);
    if (nxh_in_ptr(c, 1) && !parent)
        return NXH_ERR_HANDLE;
    for (int i = 0; i < count; i++)
    {
        if (!nxh_find(members[i]) || members[i] == parent)
            return NXH_ERR_HANDLE;
    }
    explorer_state *s = explorer(c->self);
    int n = 0;
    for (int i = 0; i < s->n; i++)
    {
        if (s->parent[i] != parent)
        {
            s->member[n] = s->member[i];
            s->parent[n++] = s->parent[i];
        }
    }
    s->member = realloc(s->member, (n + count + 1) * sizeof *s->member);
    s->parent = realloc(s->parent, (n + count + 1) * sizeof *s->parent);
    for (int i = 0; i < count; i++)
    {
        s->member[n] = members[i];
        s->parent[n++] = parent;
    }
    s->n = n;
    return NXH_OK;
}

/* How many nodes the explorer's tree shows: the members reached from the top. */
static int explorer_nodes(explorer_state *s, nxh_obj *parent, int count)
{
    for (int i = 0; i < s->n && count <= s->n; i++)
    {
        if (s->parent[i] == parent)
            count = explorer_nodes(s, s->member[i], count + 1);
    }
    return count;
}

/* ---- gestures ---- */

/* The inserted node of the tree whose handle is argument i, or null. */
static nxh_obj *node_arg(nxh_obj *tree, int argc, const long long *args, int i)
{
    return i < argc ? inserted_node_of(tree, nxh_find((void *)(intptr_t)args[i])) : NULL;
}

/* The tree's node in argument 0, where the gesture has at least min arguments. */
static nxh_obj *gesture_node(nxh_obj *tree, int argc, const long long *args, int min)
{
    return argc >= min ? node_arg(tree, argc, args, 0) : NULL;
}

/* TreeExpand(node): the user opens a node; the expand callback hears of it first. */
static int gesture_expand(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = gesture_node(tree, argc, args, 1);
    if (!node)
        return NXH_ERR_HANDLE;
    long long a[2] = { P(tree), P(node) };
    nxh_fire_named(tree, "OnExpandHandler", 2, a);
    state(node)->expanded = 1;
    *result = 0;
    return NXH_OK;
}

/* TreePreSelect(node, column, selected): a pre-selection ends, selecting the node or not. */
static int gesture_pre_select(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = gesture_node(tree, argc, args, 3);
    if (!node)
        return NXH_ERR_HANDLE;
    int column = (int)args[1];
    state(node)->selected = args[2] != 0;
    long long a[4] = { P(tree), P(node), column, args[2] != 0 };
    nxh_fire_named(tree, "OnPreSelectHandler", 4, a);
    *result = 0;
    return NXH_OK;
}

/* TreeStateChange(node, state): the user clicks a node's state icon, giving it the next state. */
static int gesture_state_change(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = gesture_node(tree, argc, args, 2);
    if (!node)
        return NXH_ERR_HANDLE;
    nxh_set_int(node, "State", NXH_INTEGER, args[1]);
    long long a[3] = { P(tree), P(node), (int)args[1] };
    nxh_fire_named(tree, "OnStateChangeHandler", 3, a);
    *result = 0;
    return NXH_OK;
}

/*
 * Keeps under name on the node the text a callback answered (the host owns it and frees it),
 * and answers the kept copy, or zero where there is none.
 */
static long long keep_text(nxh_obj *node, const char *name, long long answer)
{
    char *text = (char *)(intptr_t)answer;
    nxh_set_text(node, name, NXH_STRING, text);
    free(text);
    return P(nxh_text_of(node, name));
}

/* TreeStateIcon(node, state): the icon a node shows for a state, asked of the add-in. */
static int gesture_state_icon(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = gesture_node(tree, argc, args, 2);
    if (!node)
        return NXH_ERR_HANDLE;
    long long a[3] = { P(tree), P(node), (int)args[1] };
    *result = keep_text(node, "StateIcon", nxh_fire_named(tree, "StateIconNameHandler", 3, a));
    return NXH_OK;
}

/* TreeToolTip(node, column): the mouse rests on a cell; the tooltip text is asked of the add-in. */
static int gesture_tool_tip(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = gesture_node(tree, argc, args, 2);
    if (!node)
        return NXH_ERR_HANDLE;
    int column = (int)args[1];
    long long a[3] = { P(tree), P(node), column };
    *result = keep_text(node, "ToolTip", nxh_fire_named(tree, "ToolTipTextHandler", 3, a));
    return NXH_OK;
}

/*
 * TreeLabelEdit(node, column, text): the user edits a cell's text. Where the begin callback
 * allows it and the end callback accepts the text, the cell takes it; answers 1 where it did.
 */
static int gesture_label_edit(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = gesture_node(tree, argc, args, 3);
    if (!node)
        return NXH_ERR_HANDLE;
    int column = (int)args[1];
    long long a[4] = { P(tree), P(node), column, args[2] };
    *result = 0;
    if ((int)nxh_fire_named(tree, "OnBeginLabelEditHandler", 3, a) != LABEL_EDIT_ALLOW)
        return NXH_OK;
    if ((int)nxh_fire_named(tree, "OnEndLabelEditHandler", 4, a) != TEXT_ACCEPT)
        return NXH_OK;
    set_text(node, column, (const char *)(intptr_t)args[2]);
    *result = 1;
    return NXH_OK;
}

/*
 * TreeEditOption(node, column, option): the user double-clicks a cell and picks an edit option
 * by index. The add-in names the control (none offers nothing); where it accepts the option the
 * cell takes its text. Answers 1 where the cell took it.
 */
static int gesture_edit_option(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = gesture_node(tree, argc, args, 3);
    if (!node)
        return NXH_ERR_HANDLE;
    int column = (int)args[1];
    long long a[6] = { P(tree), P(node), column, args[2] };
    *result = 0;
    int type = (int)nxh_fire_named(tree, "AskEditControlHandler", 3, a);
    if (type == CONTROL_NONE)
        return NXH_OK;
    nxh_value *options = nxh_get(tree, "EditOptions");
    if (!options || args[2] < 0 || args[2] >= options->n)
        return NXH_ERR_RANGE;
    const char *text = ((char **)options->arr)[args[2]];
    a[4] = P(text);
    a[5] = type;
    if ((int)nxh_fire_named(tree, "OnEditOptionSelectedHandler", 6, a) != OPTION_ACCEPT)
        return NXH_OK;
    set_text(node, column, text);
    *result = 1;
    return NXH_OK;
}

/* TreeMenu(node, column): a right click on a cell (node zero: on the background). */
static int gesture_menu(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = node_arg(tree, argc, args, 0);
    if (argc < 2 || (args[0] && !node))
        return NXH_ERR_HANDLE;
    long long a[3] = { P(tree), P(node), args[1] };
    nxh_fire_named(tree, "OnMenuHandler", 3, a);
    *result = 0;
    return NXH_OK;
}

/* TreeMenuSelection(node, item id): the user picks an item of the tree's menu, if it is there. */
static int gesture_menu_selection(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = node_arg(tree, argc, args, 0);
    if (argc < 2 || (args[0] && !node))
        return NXH_ERR_HANDLE;
    nxh_value *menu = nxh_get(tree, "Menu");
    nxh_obj *item = menu && menu->kind == NXH_OBJECT && nxh_is(menu->p, MENU) ? menu_item(menu->p, (int)args[1]) : NULL;
    if (!item)
        return NXH_ERR_NOTFOUND;
    if (nxh_int_of(item, "Disable") || nxh_int_of(item, "Hidden"))
        return NXH_ERR_STATE;
    long long a[3] = { P(tree), P(node), (int)args[1] };
    nxh_fire_named(tree, "OnMenuSelectionHandler", 3, a);
    *result = 0;
    return NXH_OK;
}

/* TreeDefaultAction(node, column): space, return or a click on a cell. */
static int gesture_default_action(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = gesture_node(tree, argc, args, 2);
    if (!node)
        return NXH_ERR_HANDLE;
    int column = (int)args[1];
    long long a[3] = { P(tree), P(node), column };
    nxh_fire_named(tree, "OnDefaultActionHandler", 3, a);
    *result = 0;
    return NXH_OK;
}

/*
 * TreeDrop(node, column, target, target column[, drop menu item id]): the user drags a node (all
 * selected nodes where it is selected) onto another. The drag callback must allow the drag and the
 * drop callback the drop (none is the answer of a callback not registered, and a node can't go
 * into its own subtree); where the drop may go before or after, the user drops it after. With a
 * drop menu item, the drop menu callback runs first. Where the drop callback answers false, the
 * tree moves the nodes itself: into the target as its last children, or before or after it.
 * Answers the drop type that was applied, Node.DropType.None where the drop was refused.
 */
static int gesture_drop(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *node = gesture_node(tree, argc, args, 4);
    if (!node)
        return NXH_ERR_HANDLE;
    int column = (int)args[1];
    nxh_obj *target = node_arg(tree, argc, args, 2);
    if (!target)
        return NXH_ERR_HANDLE;
    int target_column = (int)args[3], menu_item = argc > 4 ? (int)args[4] : -1;
    nxh_obj **nodes;
    int count = state(node)->selected ? selected_nodes(tree, &nodes) : 1;
    if (!state(node)->selected)
        nodes = nxh_memdup(&node, sizeof node);
    *result = DROP_NONE;
    long long a[5] = { P(tree), P(node), column, P(target), target_column };
    int drop = (int)nxh_fire_named(tree, "IsDragAllowedHandler", 3, a);
    for (int i = 0; i < count; i++)
        drop = drop && !within(target, nodes[i]);
    if (drop)
        drop = (int)nxh_fire_named(tree, "IsDropAllowedHandler", 5, a);
    if (drop == DROP_NONE)
    {
        free(nodes);
        return NXH_OK;
    }
    if (drop == DROP_BEFORE_AND_AFTER)
        drop = DROP_AFTER;
    if (menu_item >= 0)
        nxh_fire_named(tree, "OnDropMenuHandler", 5, a);
    long long d[8] = { P(tree), count, P(nodes), column, P(target), target_column, drop, menu_item };
    if (!(unsigned char)nxh_fire_named(tree, "OnDropHandler", 8, d))
    {
        nxh_obj *place = target;
        for (int i = 0; i < count; i++)
        {
            nxh_remove_kid(holder(nodes[i]), nodes[i]);
            state(nodes[i])->parent = drop == DROP_ON ? target : state(target)->parent;
            nxh_obj *h = holder(nodes[i]);
            int at = drop == DROP_BEFORE ? nxh_kid_index(h, target) : nxh_kid_index(h, place) + 1;
            nxh_insert_kid(h, nodes[i], drop == DROP_ON ? h->nkids : at);
            place = nodes[i];
        }
    }
    free(nodes);
    *result = drop;
    return NXH_OK;
}

/* The order of two nodes by a column: the column sort callback's answer, or else their texts. */
static int compare(nxh_obj *tree, int column, nxh_obj *x, nxh_obj *y)
{
    if (nxh_callback(tree, "ColumnSortHandler"))
    {
        long long a[4] = { P(tree), column, P(x), P(y) };
        return (int)nxh_fire_named(tree, "ColumnSortHandler", 4, a);
    }
    const char *s = text_of(x, column), *t = text_of(y, column);
    return strcmp(s ? s : "", t ? t : "");
}

/* Sorts the nodes under h and under each of them; the root nodes only where SortRootNodes is set. */
static void sort_kids(nxh_obj *tree, nxh_obj *h, int column, int option)
{
    int sort = h != tree || nxh_int_of(tree, "SortRootNodes");
    for (int i = 1; sort && i < h->nkids; i++)
    {
        nxh_obj *node = h->kids[i];
        int k = i;
        for (; k > 0; k--)
        {
            nxh_obj *before = h->kids[k - 1];
            int order = pin_of(before) - pin_of(node);
            if (!order)
                order = option == SORT_DESCENDING ? compare(tree, column, node, before) : compare(tree, column, before, node);
            if (order <= 0)
                break;
            h->kids[k] = h->kids[k - 1];
        }
        h->kids[k] = node;
    }
    for (int i = 0; i < h->nkids; i++)
        sort_kids(tree, h->kids[i], column, option);
}

/*
 * TreeColumnSort(column id): the user clicks a sortable column's header. It sorts ascending, or
 * descending where it was ascending, and the nodes under every parent follow (the root nodes where
 * SortRootNodes is true), but for those inserted AlwaysFirst or AlwaysLast, which keep their ends.
 * Answers the new Tree.ColumnSortOption.
 */
static int gesture_column_sort(nxh_obj *tree, int argc, const long long *args, long long *result)
{
    if (!nxh_is(tree, TREE))
        return NXH_ERR_NOTFOUND;
    nxh_obj *column = argc > 0 ? kid_with_id(columns(tree), (int)args[0]) : NULL;
    if (!column)
        return NXH_ERR_HANDLE;
    if (!nxh_int_of(column, "Sortable"))
        return NXH_ERR_STATE;
    int option = nxh_int_of(column, "SortOption") == SORT_ASCENDING ? SORT_DESCENDING : SORT_ASCENDING;
    nxh_set_int(column, "SortOption", NXH_ENUM, option);
    sort_kids(tree, tree, (int)args[0], option);
    *result = option;
    return NXH_OK;
}

/*
 * ExplorerSelectNode(node number): the user selects a node of the explorer's tree, numbered from
 * 0 in the order the tree shows the members. Where the pre callback answers 0 it becomes the
 * current node and the post callback hears of it; answers what the pre callback answered.
 */
static int gesture_explorer_select(nxh_obj *o, int argc, const long long *args, long long *result)
{
    if (!nxh_is(o, EXPLORER))
        return NXH_ERR_NOTFOUND;
    if (argc < 1 || args[0] < 0 || args[0] >= explorer_nodes(explorer(o), NULL, 0))
        return NXH_ERR_RANGE;
    long long a[2] = { P(o), (int)args[0] };
    *result = (int)nxh_fire_named(o, "NotifyNodeSelectedPreHandler", 2, a);
    if (*result)
        return NXH_OK;
    nxh_set_int(o, "CurrentNode", NXH_INTEGER, args[0]);
    nxh_fire_named(o, "NotifyNodeSelectedPostHandler", 2, a);
    return NXH_OK;
}

__attribute__((constructor)) static void init(void)
{
    static const char *const column_values[] = {
        "XJA_TREE_GetColumnTitle", "XJA_TREE_SetColumnTitle",
        "XJA_TREE_GetColumnWidth", "XJA_TREE_SetColumnWidth",
        "XJA_TREE_GetColumnSortOption", "XJA_TREE_SetColumnSortOption",
        "XJA_TREE_GetColumnSortable", "XJA_TREE_SetColumnSortable",
        "XJA_TREE_GetColumnVisible", "XJA_TREE_SetColumnVisible",
        "XJA_TREE_GetColumnDisplayType", "XJA_TREE_SetColumnDisplayType",
        "XJA_TREE_GetColumnResizePolicy", "XJA_TREE_SetColumnResizePolicy", NULL
    };
    static const char *const node_answers[] = {
        "XJA_NODE_get_IsExpanded", "XJA_NODE_get_IsInserted", "XJA_NODE_get_IsSelected",
        "XJA_NODE_get_FirstChildNode", "XJA_NODE_get_ParentNode",
        "XJA_NODE_get_NextSiblingNode", "XJA_NODE_get_PreviousSiblingNode",
        "XJA_NODE_get_NextNode", "XJA_NODE_get_PreviousNode",
        "XJA_NODE_get_NextSelectedNode", "XJA_NODE_get_PreviousSelectedNode", NULL
    };
    static const char *const item_values[] = {
        "XJA_TREE_LIST_MENU_GetItemChecked", "XJA_TREE_LIST_MENU_SetItemChecked",
        "XJA_TREE_LIST_MENU_GetItemDisable", "XJA_TREE_LIST_MENU_SetItemDisable",
        "XJA_TREE_LIST_MENU_GetItemDefault", "XJA_TREE_LIST_MENU_SetItemDefault",
        "XJA_TREE_LIST_MENU_GetItemHidden", "XJA_TREE_LIST_MENU_SetItemHidden",
        "XJA_TREE_LIST_MENU_GetItemDialogLaunching", "XJA_TREE_LIST_MENU_SetItemDialogLaunching",
        "XJA_TREE_LIST_MENU_GetItemIcon", "XJA_TREE_LIST_MENU_SetItemIcon",
        "XJA_TREE_LIST_MENU_GetItemText", "XJA_TREE_LIST_MENU_SetItemText", NULL
    };
    for (int i = 0; column_values[i]; i++)
        nxh_override(column_values[i], column_value);
    for (int i = 0; node_answers[i]; i++)
        nxh_override(node_answers[i], node_answer);
    for (int i = 0; item_values[i]; i++)
        nxh_override(item_values[i], item_value);
    nxh_override("XJA_TREE_CreateNode", create_node);
    nxh_override("XJA_TREE_InsertNode", insert_node);
    nxh_override("XJA_TREE_DeleteNode", delete_node);
    nxh_override("XJA_TREE_SelectNode", select_node);
    nxh_override("XJA_TREE_SelectNodes", select_nodes);
    nxh_override("XJA_TREE_GetSelectedNodes", get_selected_nodes);
    nxh_override("XJA_TREE_get_FirstSelectedNode", get_first_selected_node);
    nxh_override("XJA_TREE_get_RootNode", get_root_node);
    nxh_override("XJA_TREE_CopyNode", copy_node);
    nxh_override("XJA_TREE_CreateMenu", create_menu);
    nxh_override("XJA_TREE_SetEditOptions", set_edit_options);
    nxh_override("XJA_TREE_InsertColumn", insert_column);
    nxh_override("XJA_TREE_GetColumnId", get_column_id);
    nxh_override("XJA_TREE_GetColumnPosition", get_column_position);
    nxh_override("XJA_TREE_get_NumberOfColumns", get_number_of_columns);
    nxh_override("XJA_NODE_GetColumnDisplayText", get_column_display_text);
    nxh_override("XJA_NODE_SetColumnDisplayText", set_column_display_text);
    nxh_override("XJA_NODE_get_DisplayText", get_display_text);
    nxh_override("XJA_NODE_set_DisplayText", set_display_text);
    nxh_override("XJA_NODE_GetNodeData", get_node_data);
    nxh_override("XJA_NODE_Expand", expand);
    nxh_override("X0JA_TREE_LIST_MENU_add_menu_item", add_menu_item);
    nxh_override("X1JA_TREE_LIST_MENU_add_menu_item", add_menu_item);
    nxh_override("XJA_TREE_LIST_MENU_add_separator", add_separator);
    nxh_override("XJA_TREE_LIST_MENU_add_seperator", add_separator);
    nxh_override("XJA_TREE_LIST_MENU_set_sub_menu", set_sub_menu);
    nxh_override("XJA_UICOMP_WIZARD_CreateMenu", create_menu);
    nxh_override("XJA_UICOMP_EXPLORER_SetChildMembers", set_child_members);
    nxh_on_gesture("TreeExpand", gesture_expand);
    nxh_on_gesture("TreePreSelect", gesture_pre_select);
    nxh_on_gesture("TreeStateChange", gesture_state_change);
    nxh_on_gesture("TreeStateIcon", gesture_state_icon);
    nxh_on_gesture("TreeToolTip", gesture_tool_tip);
    nxh_on_gesture("TreeLabelEdit", gesture_label_edit);
    nxh_on_gesture("TreeEditOption", gesture_edit_option);
    nxh_on_gesture("TreeMenu", gesture_menu);
    nxh_on_gesture("TreeMenuSelection", gesture_menu_selection);
    nxh_on_gesture("TreeDefaultAction", gesture_default_action);
    nxh_on_gesture("TreeDrop", gesture_drop);
    nxh_on_gesture("TreeColumnSort", gesture_column_sort);
    nxh_on_gesture("ExplorerSelectNode", gesture_explorer_select);
}
