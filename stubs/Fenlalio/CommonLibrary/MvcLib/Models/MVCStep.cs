// Stand-in for the maker's framework: a step of a screen in steps (a model's StepManager): its id, whether the wizard passes
// over it, and the model nodes its fields show.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class MVCStep
    {
        private readonly List<INode> nodes = new List<INode>();

        public string Id { get; set; }

        // Set when the step is not to be stopped on (its view element is disabled or hidden): moving forward or back skips it.
        public bool StepOver { get; set; }

        // A step shown is one not passed over.
        public bool IsVisible
        {
            get { return !StepOver; }
            set { StepOver = !value; }
        }

        // The model nodes the step's fields show.
        public IList<INode> Nodes => nodes;

        public void ClearNodes()
        {
            nodes.Clear();
        }

        public void AddNode(INode node)
        {
            if (node != null && !nodes.Contains(node))
                nodes.Add(node);
        }
    }
}
