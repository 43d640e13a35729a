/*
 * Keeps a linear undo/redo history of UndoRedoPraAddin steps. _index counts applied steps and
 * marks where the next one goes, and _cnt counts undone steps that Redo can still walk back over.
 * Undo and Redo only move these counters and run no step themselves; getPra returns the step just
 * before the cursor.
 */
using System;
using System.Collections;

namespace CyreRen
{
    public class UndoRedoAllBase
    {

        public ArrayList Actions
        {
            get
            {
                return _actions;
            }
        }
        public int Cnt
        {
            get
            {
                return _cnt;
            }
        }
        public int Index
        {
            get
            {
                return _index;
            }
        }
        //获取指令
        public UndoRedoPraAddin getPra()
        {
            // Null when no step is applied.
            if (_index == 0) return null;
            return (UndoRedoPraAddin)_actions[_index - 1];
        }
        //添加一个指令
        protected void Add(UndoRedoPraAddin sa)
        {
            // Steps whose table disallows automatic undo/redo are dropped; a step with no table is
            // always recorded.
            if (sa.table != null)
            {
                if (sa.table.AllowAutoUndoRedo == false)
                {
                    return;
                }
            }
            // Appends at the end, otherwise overwrites: with [A, B, C] and two undos (index 1),
            // adding D gives [A, D, null], index 2 and nothing to redo.
            if (!(_actions.Count > _index))
            {
                _actions.Add(sa);
            }
            else
            {
                _actions[_index] = sa;
            }
            _index++;
            _cnt = 0;
            for (int ii = _index; ii < _actions.Count; ii++)
            {
                _actions[ii] = null;
            }
            UndoRedoManage.RefreshUndoRedoEnable();
        }
        //是否可以回退
        public bool CanUndo()
        {
            return _index > 0;
        }
        //是否可以前进
        public bool CanRedo()
        {
            // Needs both a pending undo count and a non-null step at the cursor, since Add nulls
            // every slot after it.
            return (_cnt > 0) && (_actions.Count > _index) && (_actions[_index] != null);
        }
        //执行回退
        public void Undo()
        {
            if (CanUndo())
            {
                _cnt++;
                _index--;
            }
        }
        //执行前进
        public void Redo()
        {
            if (CanRedo())
            {
                _cnt--;
                _index++;
            }
        }

        /// <summary>
        /// Empties the history, so the next Add starts at slot 0.
        /// </summary>
        public void Flush()
        {
            _actions.Clear();
            _cnt = 0;
            _index = 0;
        }


        private ArrayList _actions = new ArrayList();
        private int _index = 0;
        private int _cnt = 0;
        public string Explain = "";
    }
}
