/*
 * Extends a directed-graph vertex with a formula's raw code, processed code, decimal count,
 * default value and three flags for partial, selective partial and total sums. Clone builds a copy
 * through the full constructor and hands it the source's arc lists. The Clone(bool) overload can
 * then swap in empty lists so the copy keeps only the formula data.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Graphs;

namespace AlneDex.CommonBusiness.FormulasLibrary
{
    public class FormulasGraphVertice : DirectedGraphVertice
    {
        public string FormulaRawCode { get; set; }
        public string FormulaCode { get; set; }
        public int? Decimals { get; set; }
        public object DefaultValue { get; set; }

        private bool _isPartialSum;
        bool _isSelectivePartialSum;
        bool _isTotal;


        public FormulasGraphVertice(string label) 
            : base(label) { }
        public FormulasGraphVertice(string label, string formulaRawCode)
            : base(label) 
        { FormulaRawCode = formulaRawCode; }
        /// <summary>
        /// Clone copies state only through this constructor, so any new formula field must be added
        /// here or clones will lose it.
        /// </summary>
        public FormulasGraphVertice(string label, string formulaRawCode, string formulaCode, int? decimals, object defaultValue, bool isPartialSum, bool isSelectivePartialSum, bool isTotalFormula)
            : base(label)
        {
            FormulaRawCode = formulaRawCode;
            FormulaCode = formulaCode;
            Decimals = decimals;
            DefaultValue = defaultValue;
            IsPartialSum = isPartialSum;
            IsSelectivePartialSum = isSelectivePartialSum;
            IsTotalFormula = isTotalFormula;
        }

        public override IGraphVertice Clone()
        {
            FormulasGraphVertice graphVertice = new FormulasGraphVertice(Label, FormulaRawCode, FormulaCode, Decimals, DefaultValue, IsPartialSum, IsSelectivePartialSum, IsTotalFormula);
            // The clone is given the source's arc lists as they are, and RestartIncidentArcs runs
            // only once both are in place.
            graphVertice.ArcsFrom = ArcsFrom;
            graphVertice.ArcsTo = ArcsTo;
            graphVertice.RestartIncidentArcs();
            return graphVertice;
        }

        public FormulasGraphVertice Clone(bool clearArcsList)
        {
            // The cast holds because the override above always constructs a FormulasGraphVertice.
            FormulasGraphVertice graphVertice = (FormulasGraphVertice)Clone();
            if (clearArcsList)
            {
                // With clearArcsList true, fresh empty lists replace the inherited ones, and
                // RestartIncidentArcs runs again for them.
                graphVertice.ArcsFrom = new List<DirectedGraphVertice>();
                graphVertice.ArcsTo = new List<DirectedGraphVertice>();
                graphVertice.RestartIncidentArcs();
            }
            return graphVertice;
        }

        public bool IsPartialSum
        {
            get { return _isPartialSum; }
            set { this._isPartialSum = value; }
        }

        public bool IsSelectivePartialSum
        {
            get { return _isSelectivePartialSum; }
            set { this._isSelectivePartialSum = value; }
        }

        public bool IsTotalFormula
        {
            get { return _isTotal; }
            set { this._isTotal = value; }
        }
    }

  
}
