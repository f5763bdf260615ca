// Stand-in for the maker's framework: the steps of a screen in steps (a model's StepManager): the step shown, moving between the
// steps the wizard does not pass over, and validating a step's nodes.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class MVCStepManager
    {
        private readonly List<MVCStep> steps = new List<MVCStep>();

        private MVCStep currentStep;

        // The model whose nodes the steps show.
        public INode Model { get; set; }

        public MVCStepManagerViewMode StepsViewMode { get; set; }

        public IList<MVCStep> Steps => steps;

        // The step shown: the first step not passed over until the user moves.
        public MVCStep CurrentStep
        {
            get { return currentStep ?? GetFirstVisibleStep(); }
            set { currentStep = value; }
        }

        // The step that was shown before the last move (null before any move).
        public MVCStep PreviousCurrentStep { get; private set; }

        public void AddStep(MVCStep step)
        {
            steps.Add(step);
        }

        // Takes the step of that id out of the steps (it is no longer shown nor moved to); an unknown id changes nothing.
        public void RemoveStep(string id)
        {
            MVCStep step = GetStepById(id);
            if (step == null)
                return;
            steps.Remove(step);
            if (currentStep == step)
                currentStep = null;
        }

        public MVCStep GetStepById(string id)
        {
            return steps.FirstOrDefault(s => s.Id == id);
        }

        // The same, as the team edit names it (it shows or hides the step found).
        public MVCStep GetStep(string id)
        {
            return GetStepById(id);
        }

        public MVCStep GetFirstVisibleStep()
        {
            return steps.FirstOrDefault(s => !s.StepOver);
        }

        public MVCStep GetLastVisibleStep()
        {
            return steps.LastOrDefault(s => !s.StepOver);
        }

        // Shows the step of that id (a step passed over, or an unknown id, leaves the current step).
        public void GoToStep(string id)
        {
            MVCStep step = GetStepById(id);
            if (step != null && !step.StepOver)
            {
                PreviousCurrentStep = CurrentStep;
                currentStep = step;
            }
        }

        public void GoToDorviFen() => GoToDorviFen(false);

        // Shows the next step not passed over; with validate, only when the current step's nodes are valid.
        public void GoToDorviFen(bool validate)
        {
            MVCStep current = CurrentStep;
            if (current == null || (validate && !Validate(current.Id)))
                return;
            MVCStep next = steps.Skip(steps.IndexOf(current) + 1).FirstOrDefault(s => !s.StepOver);
            if (next != null)
            {
                PreviousCurrentStep = current;
                currentStep = next;
            }
        }

        public void GoToPreviousStep()
        {
            MVCStep current = CurrentStep;
            if (current == null)
                return;
            MVCStep previous = steps.Take(steps.IndexOf(current)).LastOrDefault(s => !s.StepOver);
            if (previous != null)
            {
                PreviousCurrentStep = current;
                currentStep = previous;
            }
        }

        // Runs the validators of the nodes of the step of that id (of every step's nodes when the id names none).
        public bool Validate(string stepId)
        {
            MVCStep step = GetStepById(stepId);
            bool valid = true;
            foreach (INode node in step != null ? step.Nodes : steps.SelectMany(s => s.Nodes))
                valid &= node.Validate();
            return valid;
        }
    }
}
