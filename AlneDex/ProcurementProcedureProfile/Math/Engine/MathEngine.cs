// Stand-in for the product's procurement math: runs the calculation steps queued by earlier steps until none is left.
using System;
using System.Collections.Generic;

namespace AlneDex.ProcurementProcedureProfile.Math.Engine
{
    public abstract class MathEngine
    {
        private readonly Queue<Action> queue = new Queue<Action>();

        /// <summary>
        /// The steps waiting to run.
        /// </summary>
        public int QueueSize
        {
            get { return this.queue.Count; }
        }

        /// <summary>
        /// Queues a step on a model that is loaded when the step runs; a model not found ends the step.
        /// </summary>
        public void Enqueue<TModel>(Func<TModel> loadModel, Action<TModel> step) where TModel : class
        {
            this.queue.Enqueue(() =>
            {
                TModel model = loadModel();
                if (model != null)
                {
                    step(model);
                }
            });
        }

        /// <summary>
        /// Runs the queued steps, and those they queue, in order.
        /// </summary>
        public void Execute()
        {
            while (this.queue.Count > 0)
            {
                this.queue.Dequeue()();
            }
        }
    }
}
