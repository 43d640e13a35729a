namespace CyreRen
{
    /// <summary>Replays one recorded action backwards (Undo) or forwards again (Redo).</summary>
    public interface IUndoRedoTask
    {
        void Undo(UndoRedoPraAddin pra);
        void Redo(UndoRedoPraAddin pra);
    }
}
