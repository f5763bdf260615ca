// Stand-in for the product's marketplace entities: walks the lines of a container depth first, each parent before its children.
using System.Collections.Generic;

namespace AlneDex.Entities.Marketplace.DataSheet
{
    /// <summary>
    /// Walks the lines loaded by LoadLines depth first, keyed by Identifier, starting at the
    /// container's FirstChildLine and following each line's FirstChildLine, SiblingLine and
    /// ParentLine links. LoadLines must come first, since MoveNext, MoveTo and InTreeBranch only
    /// find loaded lines. MoveTo jumps the walk to a line, and MoveNext goes on from there.
    /// </summary>
    public class DataLineIterator<T> where T : class, IDataLine
    {
        private readonly IDataLineContainer container;
        private Dictionary<string, T> lines = new Dictionary<string, T>();
        private bool started;

        public DataLineIterator(IDataLineContainer container)
        {
            this.container = container;
        }

        public T Current { get; private set; }

        public void LoadLines(IEnumerable<T> dataLines)
        {
            this.lines = new Dictionary<string, T>();
            foreach (T line in dataLines)
            {
                // Dictionary.Add throws on a duplicate or null Identifier, so each loaded line
                // needs its own non-null identifier.
                this.lines.Add(line.Identifier, line);
            }

            // Clearing started makes the next MoveNext restart at the container's first child
            // line.
            this.started = false;
            this.Current = null;
        }

        public void MoveTo(string identifier)
        {
            this.Current = this.Find(identifier);
            // The walk counts as started, so MoveNext goes on from this line; an unknown
            // identifier leaves Current null, and MoveNext then returns false.
            this.started = true;
        }

        public bool MoveNext()
        {
            if (!this.started)
            {
                this.started = true;
                this.Current = this.Find(this.container.FirstChildLine);
                return this.Current != null;
            }

            if (this.Current == null)
            {
                return false;
            }

            if (!string.IsNullOrEmpty(this.Current.FirstChildLine))
            {
                this.Current = this.Find(this.Current.FirstChildLine);
                return this.Current != null;
            }

            // No children: the next sibling of the line or of its nearest ancestor that has one.
            T line = this.Current;
            // Example: if B is the last child of A and A has sibling C, the loop climbs from B to
            // A, and Current becomes C.
            while (line != null && string.IsNullOrEmpty(line.SiblingLine))
            {
                line = this.Find(line.ParentLine);
            }

            this.Current = line == null ? null : this.Find(line.SiblingLine);
            return this.Current != null;
        }

        /// <summary>
        /// True when the given line is an ancestor of the current line.
        /// </summary>
        public bool InTreeBranch(string identifier)
        {
            // The walk starts at the parent, so the current line is never its own ancestor.
            T line = this.Current == null ? null : this.Find(this.Current.ParentLine);
            while (line != null)
            {
                if (line.Identifier == identifier)
                {
                    return true;
                }

                line = this.Find(line.ParentLine);
            }

            return false;
        }

        private T Find(string identifier)
        {
            T line;
            // An unknown or null identifier gives null, which ends a walk.
            return identifier != null && this.lines.TryGetValue(identifier, out line) ? line : null;
        }
    }
}
