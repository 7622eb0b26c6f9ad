/*
 * Holds one shared instance with three public action stacks: pending, done and undone, which
 * callers push and pop directly.
 */
using System.Collections.Generic;

namespace Actions
{
    public sealed class SingletonActions
    {
        private SingletonActions()
        {
        }

        /// <summary>
        /// Created when the type initializes; the private constructor prevents any other instance.
        /// </summary>
        private static SingletonActions _val = new SingletonActions();
        public static SingletonActions Value { get { return _val; } }

        public Stack<IAction> _actionstobecompleted = new Stack<IAction>();
        public Stack<IAction> _actionsdone = new Stack<IAction>();
        public Stack<IAction> _actionsundone = new Stack<IAction>();
    }
}
