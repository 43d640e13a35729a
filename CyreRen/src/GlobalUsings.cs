// The tree list and its columns are the platform's own: RalneTro's ListContentView and CyreDor's headers.
global using TreeListView = RalneTro.ListContentView;
global using TreeListNode = RalneTro.ExtendedTreeList.Core.TreeListNode;
global using ToggleColumnHeader = CyreDor.ToggleColumnHeader;
global using ColumnScaleStyle = CyreDor.ColumnScaleStyle;
