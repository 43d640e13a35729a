// The column headers are CyreDor's.
global using ColumnHeaderCollection = CyreDor.ColumnHeaderCollection;
