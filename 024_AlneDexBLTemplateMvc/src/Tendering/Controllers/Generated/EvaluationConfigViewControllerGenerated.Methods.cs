/*
 * Builds part of the evaluation configuration screen's view element tree on demand: a span showing
 * the definition type, a validation cell, and an evaluation-items row that nests a cell, a field
 * set, a table, its rows and a cell holding a grid. Each Initialize method creates its element
 * only while its backing field is null. It sets the controller, id and parent, stores the element
 * in the field, then calls its children's Initialize methods and adds the results to its cell or
 * child collection. A child copies its parent's field as ParentElement when it is built, so the
 * parent must be stored first, which the top-down call order ensures. Visibility and value
 * bindings are delegates that read this.Model.CurrentEval when evaluated, not when the element is
 * built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Web; 
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
    using Fenlalio.CommonLibrary.BI;
    using Fenlalio.CommonLibrary.ReferenceData;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
    #endregion

    /// <summary>
    /// Provides EvaluationConfigViewControllerGenerated
    /// </summary>
    public abstract partial class EvaluationConfigViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel>
    {
        #region Methods

        /// <summary>
        /// Initializes the private member and builds the corresponding element
        /// </summary>
        public virtual void InitializeDefinitionTypeElement()
        {
            // The null check makes repeated calls harmless: a second call keeps the existing span,
            // its text and its attributes.
            if (this._spnDefinitionType == null)
            {
                // AddIfNew records the screen code once, however often this runs; the sentence
                // code built next reuses it as its prefix.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.EvaluationConfigDefinitionType");

                // The sentence code is the screen code, a dot, and the DefinitionType value's
                // ToString, so each definition type value gets its own code; a value whose
                // ToString is "X" yields "Marketplace.Tendering.EvaluationConfigDefinitionType.X".
                MVCViewSpan f_element = new MVCViewSpan("Marketplace.Tendering.EvaluationConfigDefinitionType."+((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefinitionType.Value.ToString());
                f_element.Controller = this;
                f_element.Id = "spnDefinitionType";
                // Because ValueNode is a delegate, it returns whatever DefinitionType node the
                // current evaluation holds when it is invoked, not the node present now.
                f_element.ValueNode = () => { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefinitionType; };
                // The cell-2 field is read at this moment, so if that cell has not been built yet
                // the span's parent is null.
                f_element.ParentElement = this._trRowDefinitionTypeTdCell2;
                this._spnDefinitionType = f_element;
                // Text is the DefinitionType node itself when a current evaluation exists and its
                // DefinitionType has a value; otherwise it is null.
                _spnDefinitionType.Text = (this.Model.CurrentEval.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefinitionType.HasValue ?
                                           ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefinitionType : null)
                                                                                                          ;
                // Placeholder values are copied out for the client only when Text turns out to be
                // a StringFormatValueWrapper; any other Text type adds no attribute.
                if (this._spnDefinitionType.Text is StringFormatValueWrapper)
                {
                List<object> sentenceValues = new List<object>();
                var sValues = this._spnDefinitionType.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sValues.Values)
                {
                                        // Each format value becomes an object with an empty id and
                                        // its text, or an empty string when the value has none, so
                                        // the list keeps one entry per value, in order.
                                        sentenceValues.Add(new {id = string.Empty, text = value.HasValue ? value.Value : string.Empty});
                }

            	// For two values, "a" and one without a value, the attribute holds two entries,
            	// with texts "a" and "".
            	this._spnDefinitionType.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                                // A node identifier is attached only when a current evaluation
                                // exists and its DefinitionType node is non-null and enabled;
                                // otherwise the node's NodeId is left untouched.
                                if (this.Model.CurrentEval.HasValue && this.Model.CurrentEval.Value.DefinitionType != null && this.Model.CurrentEval.Value.DefinitionType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier f_nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefinitionType);
                    // The identifier's name equals the span's Id, so the node and the element are
                    // tied by the name "spnDefinitionType".
                    f_nodeId.Name = "spnDefinitionType";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefinitionType.NodeId = f_nodeId;
                }
            }

        }

        /// <summary>
        /// Initializes the private member and builds the corresponding element
        /// </summary>
        public virtual void InitializeRowDefinitionTypeCell3Element()
        {
            if (this._trRowDefinitionTypeTdCell3 == null)
            {
                // The validation cell gets no sentence code and no children, only the "Validation"
                // CSS class, and is attached to the definition type row field as it stands now.
                MVCViewTableCell f_element = new MVCViewTableCell(null);
                f_element.Controller = this;
                f_element.Id = "trRowDefinitionType_tdCell3";
                f_element.CssClass = "Validation";
                f_element.ParentElement = this._trRowDefinitionType;
                this._trRowDefinitionTypeTdCell3 = f_element;
            }

        }

        /// <summary>
        /// Initializes the private member and builds the corresponding element
        /// </summary>
        public virtual void InitializeRowEvaluationItemsElement()
        {
            if (this._trRowEvaluationItems == null)
            {
                MVCViewTableRow f_element = new MVCViewTableRow(null);
                f_element.Controller = this;
                f_element.Id = "trRowEvaluationItems";
                // IsVisible wraps a delegate, so the rule below is re-evaluated against the model
                // each time visibility is read rather than fixed here.
                f_element.IsVisible = new DelegateValueWrapper<bool?>(()=> 
                {
                 // Traced outcomes: the row shows only when DefineEvaluation has a value that is
                 // true, and then either EvaluationMethod has a value, or it has none while
                 // DefinitionType has a value equal to the default of its data contract. For
                 // example, DefineEvaluation true with EvaluationMethod set shows the row;
                 // DefineEvaluation false hides it.
                 if(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefineEvaluation.HasValue)
                 {
                  var z =((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefineEvaluation.Value;
                  if((bool)z.Value == true && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefineEvaluation.HasValue)
                  {
                   if(((bool)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefineEvaluation.Value == true))
                   {
                    // With no evaluation method chosen, visibility depends on DefinitionType: a
                    // missing DefinitionType hides the row, and a present one shows it only when
                    // it equals the default.
                    if(!((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).EvaluationMethod.HasValue)
                    {
                     if(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefinitionType.HasValue)
                      return (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)this.Model.CurrentEval.Value).DefinitionType.Value == default(AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract));
                     else
                      return false;
                     }
                    else
                     return true;
                    }
                   }
                 }
                 // Every path not returned above, including DefineEvaluation with no value or a
                 // false value, ends here with the row hidden.
                 return false;});
                f_element.ParentElement = this._tblRenderElement;
                // The row is stored before its cell is built, so the cell's ParentElement, copied
                // from this field, is the row and not null.
                this._trRowEvaluationItems = f_element;
                // A fresh collection is created here, so the row's only cell is the one added
                // below.
                _trRowEvaluationItems.Cells = new MVCViewTableCellCollection();
                this.InitializeRowEvaluationItemsCell1Element();
                _trRowEvaluationItems.Cells.Add(_trRowEvaluationItemsTdCell1);
            }

        }

        /// <summary>
        /// Initializes the private member and builds the corresponding element
        /// </summary>
        public virtual void InitializeRowEvaluationItemsCell1Element()
        {
            if (this._trRowEvaluationItemsTdCell1 == null)
            {
                MVCViewTableCell f_element = new MVCViewTableCell(null);
                f_element.Controller = this;
                f_element.Id = "trRowEvaluationItems_tdCell1";
                f_element.ParentElement = this._trRowEvaluationItems;
                // Stored before the field set is built, since that field set reads this field as
                // its parent.
                this._trRowEvaluationItemsTdCell1 = f_element;
                _trRowEvaluationItemsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationItemsP2GenElement();
                _trRowEvaluationItemsTdCell1.ChildElements.Add(_fdsEvaluationItemsP2Gen);
            }

        }

        /// <summary>
        /// Initializes the private member and builds the corresponding element
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenElement()
        {
            if (this._fdsEvaluationItemsP2Gen == null)
            {
                // One wrapper instance supplies HelpText, Title and Legend, so all three show
                // "Evaluation Items" by default.
                StringValueWrapper f_defaultText = new StringValueWrapper("Evaluation Items");
                MVCViewFieldSet f_element = new MVCViewFieldSet("BusinessLine.Tendering.EvaluationConfigView.fdsEvaluationItemsP2Gen");
                f_element.Controller = this;
                f_element.Id = "fdsEvaluationItemsP2Gen";
                f_element.ParentElement = this._trRowEvaluationItemsTdCell1;
                f_element.HelpText = f_defaultText;
                f_element.Title = f_defaultText;
                f_element.Legend = f_defaultText;
                // The help text sentence code is the constructor's code with
                // ".ScreenElementHelpText" appended, keeping help text apart from the field set's
                // own sentence.
                f_element.SentenceCode = "BusinessLine.Tendering.EvaluationConfigView.fdsEvaluationItemsP2Gen.ScreenElementHelpText";
                this._fdsEvaluationItemsP2Gen = f_element;
                _fdsEvaluationItemsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationItemsP2GenTableEvaluationItemsElement();
                _fdsEvaluationItemsP2Gen.ChildElements.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItems);
            }

        }

        /// <summary>
        /// Initializes the private member and builds the corresponding element
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsElement()
        {
            if (this._fdsEvaluationItemsP2GenTblTableEvaluationItems == null)
            {
                MVCViewTable f_element = new MVCViewTable(null);
                f_element.Controller = this;
                f_element.Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems";
                // The table uses the "Form" CSS class and has no sentence code.
                f_element.CssClass = "Form";
                f_element.ParentElement = this._fdsEvaluationItemsP2Gen;
                this._fdsEvaluationItemsP2GenTblTableEvaluationItems = f_element;
                // Children are added in the order row 1, row 2, separator, evaluation-rules row,
                // and ChildElements keeps that order. Each Initialize call comes before its Add so
                // the field is set when added, provided any override of these virtual methods also
                // sets it.
                _fdsEvaluationItemsP2GenTblTableEvaluationItems.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationItemsP2GenTableEvaluationItemsRow1Element();
                _fdsEvaluationItemsP2GenTblTableEvaluationItems.ChildElements.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1);
                this.InitializeEvaluationItemsP2GenTableEvaluationItemsRow2Element();
                _fdsEvaluationItemsP2GenTblTableEvaluationItems.ChildElements.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2);
                this.InitializeEvaluationItemsP2GenTableEvaluationItemsSeparator1Element();
                _fdsEvaluationItemsP2GenTblTableEvaluationItems.ChildElements.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1);
                this.InitializeEvaluationItemsP2GenTableEvaluationItemsRowEvalRulesElement();
                _fdsEvaluationItemsP2GenTblTableEvaluationItems.ChildElements.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules);
            }

        }

        /// <summary>
        /// Initializes the private member and builds the corresponding element
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRow1Element()
        {
            if (this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1 == null)
            {
                MVCViewTableRow f_element = new MVCViewTableRow(null);
                f_element.Controller = this;
                f_element.Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow1";
                // The row reads the table field, which is set just before this method is called
                // from the table's initializer.
                f_element.ParentElement = this._fdsEvaluationItemsP2GenTblTableEvaluationItems;
                this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1 = f_element;
                // A new cell collection means the row holds only the single cell added below.
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeEvaluationItemsP2GenTableEvaluationItemsRow1Cell1Element();
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1.Cells.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1);
            }

        }

        /// <summary>
        /// Initializes the private member and builds the corresponding element
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRow1Cell1Element()
        {
            if (this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1 == null)
            {
                MVCViewTableCell f_element = new MVCViewTableCell(null);
                f_element.Controller = this;
                f_element.Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow1_tdCell1";
                f_element.ParentElement = this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1;
                this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1 = f_element;
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid, built by its own initializer and stored in the grid field, is this
                // cell's only child.
                this.InitializeGridEvaluationItemsElement();
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1.ChildElements.Add(_grdGridEvaluationItems);
            }

        }

        #endregion

    }
}
