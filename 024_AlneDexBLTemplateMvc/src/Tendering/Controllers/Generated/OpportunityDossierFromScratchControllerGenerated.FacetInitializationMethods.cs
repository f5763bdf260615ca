/*
 * Lazily builds the view elements for row 0 of the contracting entity table in the general
 * information step, and ties them to the model's contracting company values. Each initializer
 * creates its element only while the backing field is null, so later calls reuse the same
 * instance. Control flows top-down: the row creates its three cells, the first cell its label, and
 * the second cell the company lookup, which in turn creates its hidden, text and button parts and
 * sets its autocomplete and bind trigger. Every child reads its ParentElement, and the lookup its
 * AssociatedLabel, from fields that must already be set, so the row initializer is the intended
 * entry point.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Formatters;
    using Fenlalio.CommonLibrary.MvcLib.Handlers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    using AlneDex.BLTemplate.Mvc;

    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.References.Models.Generated;

    public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
    {
        #region Facet Initialization Methods

        #region OpportunityDossierFromScratch.stpStepGeneralInformation.fdsContractingEntity.tblContractingEntity.trRow0

        /// <summary>
        /// Builds the row only once; a second call returns without touching the cells, so the cells
        /// are added to the collection exactly once per row instance.
        /// </summary>
        public virtual void InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow0Element()
        {
            if (_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0 == null)
            {
                // The row's field is assigned before any cell initializer runs, because each cell
                // copies this field into its ParentElement; reversing the order would give the
                // cells a null parent.
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet_tblContractingEntityTable_trRow0",
                    ParentElement = (MVCViewElement)_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable,
                    Cells = new MVCViewTableCellCollection()
                    
                };

                // Each cell is initialized just before it is added, so the Add never receives a
                // null field; the Add order 1, 2, 3 sets the cells' order in the collection.
                InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow0Cell1Element();
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0.Cells.Add(_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell1);

                // Cell 1 must already be built here, since the lookup inside cell 2 takes the
                // company label from cell 1 as its AssociatedLabel.
                InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow0Cell2Element();
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0.Cells.Add(_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell2);

                InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow0Cell3Element();
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0.Cells.Add(_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell3);
            }

        }

        public virtual void InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow0Cell1Element()
        {
            if (_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell1 == null)
            {
                // The first cell carries the "Label" class and receives the company label as its
                // only child.
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet_tblContractingEntityTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = (MVCViewElement)_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    
                };

                // The cell field is set above, so the label created here gets this cell as its
                // parent.
                InitializeCompanyLabelElement();
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell1.ChildElements.Add(_lblCompanyLabel);
            }

        }

        public virtual void InitializeCompanyLabelElement()
        {
            // Idempotent: if the label exists, neither its text nor its data attribute is rebuilt.
            if (_lblCompanyLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string; AssociatedElementId points the label at the lookup's text field
                // id.
                var tmpLabel = new StringValueWrapper("Select Company:");
                _lblCompanyLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.lblCompanyLabel")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "lblCompanyLabel",
                    ParentElement = (MVCViewElement)_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell1,
                    HelpText = tmpLabel,
                    Title = tmpLabel,
                    Text = tmpLabel,
                    AssociatedElementId = "txtCompanyText"
                };


                // Only a format wrapper gets the extra attribute; for a plain string wrapper the
                // label is left as built.
                if (_lblCompanyLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatLabel = _lblCompanyLabel.Text as StringFormatValueWrapper;
                    if (formatLabel != null)
                    {
                        // Each format value becomes an entry with an empty Name and its value, or
                        // an empty string when it has none; for example two values "A" and a
                        // missing one give [{Name:"",Value:"A"},{Name:"",Value:""}], serialized
                        // into data-sentencevalues.
                        foreach (var formatValue in formatLabel.Values)
                        {
                            sentenceValues.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty});
                        }
                    }
                    _lblCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }

        }

        public virtual void InitializeStepGeneralInformationContractingEntityFieldSetContractingEntityTableRow0Cell2Element()
        {
            if (_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell2 == null)
            {
                // The second cell carries the "Field" class and holds the company lookup.
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "stpStepGeneralInformation_fdsContractingEntityFieldSet_tblContractingEntityTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = (MVCViewElement)_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    
                };

                InitializeCompanyElement();
                _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell2.ChildElements.Add(_lkpCompany);
            }

        }

        public virtual void InitializeCompanyElement()
        {
            #region OpportunityDossierFromScratch.stpStepGeneralInformation.fdsContractingEntity.tblContractingEntity.trRow0.tdCell2.lkpCompany
            if (_lkpCompany == null)
            {
                // The lookup shows the contracting company name, while its hidden value carries
                // the dossier's contracting entity code; ValueNode is a lambda so the node is read
                // from Model when evaluated, not only at construction.
                _lkpCompany = new MVCViewLookup(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "lkpCompany",
                    ValueNode = () => Model.OpportunityDossierContractingCompanyName,
                    ParentElement = (MVCViewElement)_stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell2,
                    Value = Model.OpportunityDossierContractingCompanyName,
                    HiddenValue = Model.OpportunityDossier.Value.ContractingEntityCode, 
                    RemoveInputText = true
                };

                // Takes whatever _lblCompanyLabel holds at this moment, which is null if this
                // method runs before the label initializer.
                _lkpCompany.AssociatedLabel = _lblCompanyLabel;

                // _lkpCompany is already assigned, so the hidden field created here gets the
                // lookup as its parent; the same holds for the text field and button below.
                InitializeCompanyHiddenElement();
                _lkpCompany.HiddenField = _hdnCompanyHidden;
                _lkpCompany.HiddenField.Controller = (MVCControllerBase)this;

                InitializeCompanyTextElement();
                _lkpCompany.TextField = _txtCompanyText;
                _lkpCompany.TextField.Controller = (MVCControllerBase)this;

                InitializeCompanyButtonElement();
                _lkpCompany.OpenViewButton = _btnCompanyButton;
                _lkpCompany.OpenViewButton.Controller = (MVCControllerBase)this;

                // The autocomplete also needs the controller, like the three sub-fields set above.
                _lkpCompany.AutoComplete.Controller = (MVCControllerBase)this;

                // Binding calls GetCompany on this controller through an AJAX GET that blocks the
                // form, passing the text field's current input as the URI-encoded argument
                // inputText.
                _lkpCompany.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityDossierFromScratch",
                    ActionName = "GetCompany",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            Name = "inputText",
                            Value = new MVCViewFormElementArgumentValue {Element = () => _txtCompanyText, AddEncodeUri = true}
                            
                        }
                    })
                };

                _lkpCompany.DisplayButton = true;

                // Turns each result in Model.FoundCompany into one autocomplete row with a single
                // main column whose data keys hold the company code as HiddenValue and its name as
                // TextValue.
                _lkpCompany.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CompanyRefSearchQueryQueryResultSetModelValueNode, CompanyRefSearchQueryQueryResultSetModel>(Model.FoundCompany, (rowIdxCompanyAutoComplete, item) => 
                {
                    var row = new MVCViewAutoCompleteRow(_lkpCompany.AutoComplete, rowIdxCompanyAutoComplete, null);
                    var mainColumn = new MVCViewAutoCompleteColumn(row, null)
                    {
                        DataKeyValues =
                        {
                            { "HiddenValue", item.Value.Code },
                            { "TextValue", item.Value.Name }
                        }
                    };
                    row.Columns.Add(mainColumn);
                    #region OpportunityDossierFromScratch.stpStepGeneralInformation.fdsContractingEntity.tblContractingEntity.trRow0.tdCell2.lkpCompany.companyAutoComplete.itemCompany.companyName
                    // The visible content of the row comes from a separate per-item initializer
                    // that receives the row, the item and the row index.
                    var companyName = InitializeCompanyCompanyAutoCompleteItemCompanyNameElement(row, item, rowIdxCompanyAutoComplete);
                    mainColumn.Elements.Add(companyName);
                    #endregion
                    return row;
                });

                // A node identifier is attached only when the company name node exists and is
                // enabled; its Name matches the text field id and the label's AssociatedElementId,
                // and it repeats the label text and sentence code.
                if (Model.OpportunityDossierContractingCompanyName != null && Model.OpportunityDossierContractingCompanyName.IsEnabled)
                {
                    var modelNodeId = new MVCViewElementNodeIdentifier(Model.OpportunityDossierContractingCompanyName) { Name = "txtCompanyText", Label = new StringValueWrapper("Select Company:"), SentenceCode = new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratch.lblCompanyLabel") };
                    Model.OpportunityDossierContractingCompanyName.NodeId = modelNodeId;
                }

            }

            #endregion

        }

        public virtual void InitializeCompanyHiddenElement()
        {
            #region OpportunityDossierFromScratch.stpStepGeneralInformation.fdsContractingEntity.tblContractingEntity.trRow0.tdCell2.lkpCompany.hdnCompanyHidden
            // The hidden field is created once and posts under the name hdnCompanyHidden.
            if (_hdnCompanyHidden == null)
            {
                // Value and ValueNode both read Model.OpportunityDossier.Value without first
                // checking HasValue, unlike the guard further down.
                _hdnCompanyHidden = new MVCViewHidden(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "hdnCompanyHidden",
                    Name = "hdnCompanyHidden",
                    ValueNode = () => Model.OpportunityDossier.Value.ContractingEntityCode,
                    ParentElement = (MVCViewElement)_lkpCompany,
                    Value = Model.OpportunityDossier.Value.ContractingEntityCode,

                };

                // The identifier is attached to the contracting entity code only when the dossier
                // has a value and the code node exists and is enabled; it uses the text field's
                // name and the same label text, but no sentence code.
                if (Model.OpportunityDossier.HasValue && Model.OpportunityDossier.Value.ContractingEntityCode != null && Model.OpportunityDossier.Value.ContractingEntityCode.IsEnabled)
                {
                    var modelNodeId = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.ContractingEntityCode);
                    modelNodeId.Label = new StringValueWrapper("Select Company:");
                    modelNodeId.Name = "txtCompanyText";
                    Model.OpportunityDossier.Value.ContractingEntityCode.NodeId = modelNodeId;
                }

            }

            #endregion

        }

        #endregion

        #endregion
    }
}
