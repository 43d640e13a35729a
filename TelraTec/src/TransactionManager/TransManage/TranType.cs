/*
 * Seven item kinds numbered one to seven, so the default zero matches none.
 */
namespace TelraTec.TransactionManager.TransManage
{
    internal enum TranType
    {
        RequireMent = 1,
        Bug = 2,
        File = 3,
        Folder = 4,
        Audio = 5,
        Video = 6,
        CustomTran = 7
    }
}
