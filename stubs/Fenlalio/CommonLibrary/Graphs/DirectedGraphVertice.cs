// Stand-in for the maker's framework: a vertex of a directed graph with the vertices its arcs come from and go to.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Graphs
{
    public class DirectedGraphVertice : IGraphVertice
    {
        public DirectedGraphVertice(string label)
        {
            Label = label;
            ArcsFrom = new List<DirectedGraphVertice>();
            ArcsTo = new List<DirectedGraphVertice>();
        }

        public string Label { get; private set; }

        /// <summary>The vertices with an arc into this one (what this vertex depends on).</summary>
        public List<DirectedGraphVertice> ArcsFrom { get; set; }

        /// <summary>The vertices this one has an arc to (what depends on this vertex).</summary>
        public List<DirectedGraphVertice> ArcsTo { get; set; }

        /// <summary>Makes the incident arc lists usable again after they were replaced: a missing list becomes an empty one.</summary>
        public void RestartIncidentArcs()
        {
            if (ArcsFrom == null)
                ArcsFrom = new List<DirectedGraphVertice>();
            if (ArcsTo == null)
                ArcsTo = new List<DirectedGraphVertice>();
        }

        /// <summary>A vertex of the same label sharing this vertex's arc lists.</summary>
        public virtual IGraphVertice Clone()
        {
            DirectedGraphVertice graphVertice = new DirectedGraphVertice(Label);
            graphVertice.ArcsFrom = ArcsFrom;
            graphVertice.ArcsTo = ArcsTo;
            graphVertice.RestartIncidentArcs();
            return graphVertice;
        }
    }
}
