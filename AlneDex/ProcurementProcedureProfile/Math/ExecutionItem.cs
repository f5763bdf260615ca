// Stand-in for the product's procurement math: one step of a calculation and the values (old and new) it works from.
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Math.Common;

namespace AlneDex.ProcurementProcedureProfile.Math
{
    public abstract class ExecutionItem
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void AddValue(string key, object value)
        {
            this.values[key] = value;
        }

        protected T GetValue<T>(string key)
        {
            object value;
            return this.values.TryGetValue(key, out value) && value != null ? (T)value : default(T);
        }

        protected decimal? GetOldValue(string name)
        {
            return this.GetValue<decimal?>(ExecutionValueKeys.OldPrefix + name);
        }

        protected decimal? GetNewValue(string name)
        {
            return this.GetValue<decimal?>(ExecutionValueKeys.NewPrefix + name);
        }

        /// <summary>
        /// What the value grew by; a missing value counts as zero.
        /// </summary>
        protected decimal GetDelta(string name)
        {
            return this.GetNewValue(name).GetValueOrDefault() - this.GetOldValue(name).GetValueOrDefault();
        }

        public void AddChange(string name, object oldValue, object newValue)
        {
            this.AddValue(ExecutionValueKeys.OldPrefix + name, oldValue);
            this.AddValue(ExecutionValueKeys.NewPrefix + name, newValue);
        }
    }
}
