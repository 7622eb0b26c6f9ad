/*
 * Base for undoable actions; Execute and Undo default to doing nothing.
 */
namespace Actions
{
    public abstract class IAction
    {
        public virtual void Execute()
        { }

        public virtual void Undo()
        { }
    }
}
