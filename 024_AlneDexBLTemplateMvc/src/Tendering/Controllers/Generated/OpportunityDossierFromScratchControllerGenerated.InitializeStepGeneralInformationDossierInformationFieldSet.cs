/*
 * Builds, on first call, one branch of a view element tree: a field set holding a table whose
 * first row has a label cell, a text box cell and a validation cell. Each Initialize method tests
 * its backing field for null, creates the element with Controller set to this and ParentElement
 * read from the enclosing element's field, then runs its children's initializers and adds the
 * resulting fields to ChildElements or Cells. Call order matters: a parent field must be assigned
 * before its children are built, and the label must exist before the text box links to it. The
 * text box reads Model.OpportunityDossier, so the model must be populated before this runs.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
         using AlneDex.BusinessItemLibrary.MVC;
         using AlneDex.DataSheetManager;
using System.Web;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierFromScratchControllerGenerated :
        BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
    {
        /// <summary>
        /// Creates the field set once, and only while its field is null; later calls leave it and
        /// its children untouched. ParentElement is copied from _stpStepGeneralInformation at
        /// creation time, so if that field is still null then, the field set keeps a null parent
        /// and is not updated when the step is built later.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetElement()
        {
            if (_stpStepGeneralInformationFdsDossierInformationFieldSet == null)
            {
                _stpStepGeneralInformationFdsDossierInformationFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet",
                    ParentElement = _stpStepGeneralInformation,
                    SentenceCode = @"BusinessLine.Tendering.OpportunityDossierFromScratch.swDossierInformation",
                };

                // Legend carries fixed text; the SentenceCode set above is a separate property,
                // and this line does not derive the legend from it.
                _stpStepGeneralInformationFdsDossierInformationFieldSet.Legend = new StringValueWrapper(@"Dossier Information");
                // The collection must be created here, before the child add on the following
                // lines; adding to a null collection would fail.
                _stpStepGeneralInformationFdsDossierInformationFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Runs after the field set field is assigned because the table reads that field as
                // its ParentElement; building the table first would give it a null parent. If the
                // table already exists, its initializer does nothing and the existing instance is
                // added.
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableElement();
                _stpStepGeneralInformationFdsDossierInformationFieldSet.ChildElements.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable);
            }
        }
        /// <summary>
        /// Builds the table with CssClass "Form" and fills it with seven rows. Like the other
        /// initializers, it does nothing once its field is set.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableElement()
        {
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable == null)
            {
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable",
                    CssClass = "Form",
                    ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSet
                };
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Each row initializer is paired with an Add of the same field, so ChildElements
                // ends up holding rows 0 through 6 in call order. Reordering these pairs reorders
                // the collection.
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow0Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable.ChildElements.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow1Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable.ChildElements.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow2Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable.ChildElements.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow3Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable.ChildElements.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow4Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable.ChildElements.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow5Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable.ChildElements.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow6Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable.ChildElements.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6);
            }
        }
        /// <summary>
        /// Row 0 keeps its children in Cells, an MVCViewTableCellCollection, rather than in
        /// ChildElements as the table and field set do.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow0Element()
        {
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0 == null)
            {
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow0",
                    ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable
                };
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0.Cells = new MVCViewTableCellCollection();

                // The three cells get the CSS classes Label, Field and Validation, in that order.
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow0Cell1Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell1);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow0Cell2Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell2);
                InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow0Cell3Element();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell3);
            }
        }
        /// <summary>
        /// Label cell of row 0, holding only the dossier reference label.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow0Cell1Element()
        {
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell1 == null)
            {
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0
                };
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Cell 1 is built before cell 2, so _lblDossierReferenceLabel is already assigned
                // when InitializeDossierReferenceElement sets AssociatedLabel. If the text box
                // were built first, AssociatedLabel would be set to null.
                InitializeDossierReferenceLabelElement();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell1.ChildElements.Add(_lblDossierReferenceLabel);
            }
        }
        /// <summary>
        /// Creates the dossier reference label once and registers its screen code in
        /// IncludedScreenCodes.
        /// </summary>
        public virtual void InitializeDossierReferenceLabelElement()
        {
            if (_lblDossierReferenceLabel == null)
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratch");
                // The constructor takes the same sentence code as the text box, and
                // AssociatedElementId matches the text box Id "txtDossierReference", which ties
                // the two elements together by id.
                _lblDossierReferenceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel
                    (@"BusinessLine.Tendering.OpportunityDossierFromScratch.txtDossierReference")
                {
                    Controller = this,
                    Id = "lblDossierReferenceLabel",
                    ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell1,
                    AssociatedElementId = "txtDossierReference"
                };
                // Text is set to a plain StringValueWrapper holding the fixed caption.
                _lblDossierReferenceLabel.Text = new StringValueWrapper(@"Dossier Reference:");

                // When Text is a StringFormatValueWrapper, this block builds one entry per format
                // value and stores the list as JSON in the data-sentencevalues attribute.
                if (_lblDossierReferenceLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var withFormatControl = _lblDossierReferenceLabel.Text as StringFormatValueWrapper;
                    // Each entry has an empty cond and, as var, the value if HasValue is true,
                    // otherwise an empty string. For example, values ["A", unset] give [{cond:"",
                    // var:"A"}, {cond:"", var:""}].
                    foreach (var valueControl in withFormatControl.Values)
                    {
                        sentenceValues.Add(new
                        {
                            cond = string.Empty,
                            var = valueControl.HasValue ? valueControl.Value : string.Empty
                        });
                    }
                    _lblDossierReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow0Cell2Element()
        {
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell2 == null)
            {
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0
                };
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeDossierReferenceElement();
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell2.ChildElements.Add(_txtDossierReference);
            }
        }
        /// <summary>
        /// Creates the dossier reference text box once, bound to
        /// Model.OpportunityDossier.Value.Reference.
        /// </summary>
        public virtual void InitializeDossierReferenceElement()
        {
            if (_txtDossierReference == null)
            {
                // One wrapper instance is shared as both HelpText and Title.
                var sentence = new StringValueWrapper(@"");

                // ValueNode is a lambda that reads Model.OpportunityDossier.Value.Reference again
                // on each call, while Value captures the reference once, here at construction.
                // MaxLength limits the entry to 200 characters.
                _txtDossierReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
                    (@"BusinessLine.Tendering.OpportunityDossierFromScratch.txtDossierReference")
                {
                    Controller = this,
                    Id = "txtDossierReference",
                    Name = "txtDossierReference",
                    ValueNode =  () => { return Model.OpportunityDossier.Value.Reference; },
                    ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell2,
                    HelpText = sentence,
                    Title = sentence,
                    Value = Model.OpportunityDossier.Value.Reference,
                    MaxLength = 200
                };

                // Links the text box back to the label built in cell 1; the label already points
                // to the text box through AssociatedElementId.
                _txtDossierReference.AssociatedLabel = _lblDossierReferenceLabel;
                // A node identifier is attached only when the dossier has a value, its Reference
                // is non-null and Reference.IsEnabled is true; otherwise Reference.NodeId is left
                // unchanged.
                if (Model.OpportunityDossier.HasValue
                    && Model.OpportunityDossier.Value.Reference != null
                    && Model.OpportunityDossier.Value.Reference.IsEnabled)
                {
                    // The identifier wraps the Reference node. Its Name, Label and SentenceCode
                    // repeat the text box name and the label's caption and sentence code, so the
                    // model node carries the same naming as the view control that edits it.
                    var mvcViewIdentifier = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.Reference);
                    mvcViewIdentifier.Name = "txtDossierReference";
                    mvcViewIdentifier.Label = new StringValueWrapper(@"Dossier Reference:");
                    mvcViewIdentifier.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.OpportunityDossierFromScratch.txtDossierReference");
                    Model.OpportunityDossier.Value.Reference.NodeId = mvcViewIdentifier;
                }
            }
        }
        /// <summary>
        /// Validation cell of row 0. It is created with only CssClass "Validation"; unlike the
        /// other two cells, it gets no ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow0Cell3Element()
        {
            if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell3 == null)
            {
                _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0
                };
            }
        }
    }
}
