// The week picker's day nodes are CyreDor's date nodes.
global using TreeListNode = CyreDor.SubInfoNode;
global using TreeListNodeCollection = CyreDor.TreeListNodeCollection;
