namespace CyreRen
{
    // The property pad finds the methods named in a column's configuration (show, check, update) on
    // these classes by reflection, then in the caller's own assembly. None is built in here.

    /// <summary>Show methods: object M(string value).</summary>
    public class PropertyShowManage
    {
    }

    /// <summary>Check methods: bool M(string value).</summary>
    public class PropertyCheckManage
    {
    }

    /// <summary>Update methods: void M(GridProperty, ColumnSetting, DataSet, string value).</summary>
    public class PropetryUpdateManage
    {
    }
}
