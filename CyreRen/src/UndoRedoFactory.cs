/*
 * Chooses the replay logic for a history record. A custom task stored on the record wins;
 * otherwise PropertyName is matched against fixed action names, and a new task object is created
 * on each call. These names must equal the propertyName strings that callers pass to
 * UndoRedoAllAddin.AddPra. A name with no matching case and no custom task yields null.
 */
namespace CyreRen
{
    /// <summary>
    /// 创建一个撤销任务
    /// </summary>
    class UndoRedoFactory
    {
        public static IUndoRedoTask CreateUndoRedoTask(UndoRedoPraAddin undoRedoPra)
        {
            IUndoRedoTask undoRedoTask = null;
            // Checked first, so a record with a custom task never reaches the switch, whatever its
            // PropertyName.
            if (undoRedoPra.undoRedoTask != null)
            {
                undoRedoTask = undoRedoPra.undoRedoTask;// 特殊的时候用这个方法控制
            }
            else
            {
                // This is an exact, case-sensitive string match; any different wording, even an
                // extra space, falls through to default.
                switch (undoRedoPra.PropertyName)
                {
            #region 网格
                    case "新增行":
                        undoRedoTask = new UndoRedoGridAddRowTask();
                        break;
                    case "删除行":
                        undoRedoTask = new UndoRedoDeleteRowTask();
                        break;
                    case "修改单元格":
                        undoRedoTask = new UndoRedoModifyTask();
                        break;
                    case "表格排序":
                        undoRedoTask = new UndoRedoGridOrderTask();
                        break;
            #endregion
            #region 树
                    case "选择树节点":
                        undoRedoTask = new UndoRedoTreeSelectTask();
                        break;
                    case "展开树节点":
                        undoRedoTask = new UndoRedoTreeExpandNodeTask();
                        break;
                    case "收缩树节点":
                        undoRedoTask = new UndoRedoTreeCollaspNodeTask();
                        break;
                    case "展开全部树节点":
                        undoRedoTask = new UndoRedoTreeExpandAllTask();
                        break;
                    case "收缩全部树节点":
                        undoRedoTask = new UndoRedoTreeCollaspAllTask();
                        break;
                    case "修改树节点":
                        undoRedoTask = new UndoRedoTreeModifyNodeTask();
                        break;
                    case "删除树节点":
                        undoRedoTask = new UndoRedoTreeDelNodeTask();
                        break;
                    case "上移树节点":
                        undoRedoTask = new UndoRedoTreeMoveUpTask();
                        break;
                    case "下移树节点":
                        undoRedoTask = new UndoRedoTreeMoveDownTask();
                        break;
            #endregion
                    // Leaves undoRedoTask null, and that null is what the caller receives.
                    default:
                        break;
                }
            }
           

            return undoRedoTask;
        }
    }
}
