/*
 * Lazily builds part of the target-companies table in the document template edit view: a radio
 * button group bound to the template's document type, a validation cell for the first row, and a
 * second row holding a company type label cell and field cell. Each Initialize method creates its
 * element only while its backing field is null, sets the controller and parent element, and calls
 * child initializers before adding their results, so repeated calls return without rebuilding
 * anything. Parents are read from their fields when a child is created, so a parent built later
 * leaves ParentElement null. The methods share the controller's element fields, Model and
 * IncludedScreenCodes.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Reporting;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.ViewElements;
using Fenlalio.CommonLibrary.ViewElements.Elements;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    // ReSharper disable PartialTypeWithSinglePart
    /// <summary>
    /// Base class for <see cref="AdministrativeDocumentTemplateEditController"/>
    /// </summary>
    /// <remarks>Extend <see cref="AdministrativeDocumentTemplateEditController"/> instead</remarks>
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        public virtual void InitializeDocumentTypeElement()
        {
            // One empty wrapper instance is shared by HelpText and Title.
            var empty = new StringValueWrapper("");
            if (_rdbgDocumentType  == null)
            {
                // ValueNode is a delegate, so the model is read whenever the group asks for its
                // node rather than once here; ParentElement takes the row 0, cell 2 field as it
                // stands now.
                _rdbgDocumentType = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgDocumentType")
                {
                    Controller = this,
                    Id = "rdbgDocumentType",
                    Name = "rdbgDocumentType",
                    ValueNode = new Func<INode>(() => Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType),
                    ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2,
                    HelpText = empty,
                    Title = empty
                };
                // The label field is assigned as it is at this moment; if the label has not been
                // initialized yet, the group gets no associated label.
                _rdbgDocumentType.AssociatedLabel = _lblDocumentTypeLabel;
                // A click posts back over AJAX to TargetCompaniesSetup in this controller's area
                // and controller, submits the form because BypassFormSubmit is false, and blocks
                // the form while the request runs.
                _rdbgDocumentType.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"TargetCompaniesSetup",
                    UseAjax = true,
                    BlockForm = true
                });
                // One radio button is made per item of Model.NationalityType; its sentence code is
                // the Nationality prefix plus the item value, Text is the value's ToString and
                // Value its Int32 cast, so an item whose underlying number is 2 posts "2". Checked
                // is true only when DocumentType has a value equal to the item's value.
                _rdbgDocumentType.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<NationalityValueNode, NationalityDataContract?>(Model.NationalityType, itemDocumentType => 
            new MVCViewRadioButton(String.Concat(@"Community.Administrativedocuments.Nationality.", itemDocumentType.Value)) {
                Text = new StringValueWrapper(itemDocumentType.Value.ToString()), Value = new StringValueWrapper(((Int32)itemDocumentType.Value).ToString()), Checked = Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.Value.Equals(itemDocumentType.Value)});
                // AddIfNew keeps the Nationality screen code from being listed twice when several
                // elements need it.
                IncludedScreenCodes.AddIfNew(@"Community.Administrativedocuments.Nationality");
                // The node identifier is attached only when a template is present, its
                // DocumentType node exists and that node is enabled; otherwise the node's NodeId
                // is left unchanged.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && !ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType, null) &&
    Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.IsEnabled)
                {
                    // The identifier links the model node to the group's name, its label text and
                    // its sentence code.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType)
                    {
                        Name = "rdbgDocumentType",
                        Label = 
            new StringValueWrapper("Document Type:"),
                        SentenceCode = 
            new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgDocumentType")
                    };
                    Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.NodeId = nodeId;
                }
                // The service action name matches the postback target above and is passed together
                // with the group.
                GetServiceActionConfiguration(new string[]{"AdministrativeDocumentTemplateEdit.TargetCompaniesSetup"}, _rdbgDocumentType);
            }
        }

        /// <summary>
        /// The validation cell of row 0 gets no child elements here.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell3Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow0_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0
                };
            }
        }
        /// <summary>
        /// Builds row 1 with its three cells, in order.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow1",
                    ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable
                };
                // The cells collection is created before any cell is added. Add order sets the
                // cell order, and a cell whose field is already set is added as it stands because
                // its initializer returns early.
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell1Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1);
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell2Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2);
                InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell3Element();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Builds the label cell of row 1, holding the company type label.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell1Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow1_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1
                };
                // The child collection must exist before the label is added to it.
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompanyTypeLabelElement();
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1.ChildElements.Add(_lblCompanyTypeLabel);
            }
        }
        /// <summary>
        /// Builds the label for the company type radio group.
        /// </summary>
        public virtual void InitializeCompanyTypeLabelElement()
        {
            if (_lblCompanyTypeLabel == null)
            {
                // Registers this screen's code once so the label's sentence code can be resolved.
                IncludedScreenCodes.AddIfNew(@"Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
                // AssociatedElementId points at the id of the company type radio group, while the
                // sentence code is the group's full code.
                _lblCompanyTypeLabel = new MVCViewLabel(@"Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgCompanyType")
                {
                    Controller = this,
                    Id = @"lblCompanyTypeLabel",
                    ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1,
                    AssociatedElementId = @"rdbgCompanyType",
                    Text = new StringValueWrapper("Companies to which this Document applies to:")
                };
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty Parameter and the value, or an empty string when
                // it has none; for values "A" and an unset one the attribute holds
                // [{Parameter:"",Value:"A"},{Parameter:"",Value:""}].
                if (_lblCompanyTypeLabel.Text is StringFormatValueWrapper)
                {
                    var parameters = new List<object>();
                    // The type test above guarantees this cast does not yield null.
                    var compositeWrapper = _lblCompanyTypeLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in compositeWrapper.Values)
                    {
                        parameters.Add(
                        new
                        {
                            Parameter= string.Empty,
                            Value= wrapper.HasValue ? wrapper.Value : String.Empty
                        });
                    }
                    // The list is serialized into an HTML-safe JSON attribute on the label.
                    _lblCompanyTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        /// <summary>
        /// Builds the field cell of row 1, holding the company type radio group.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell2Element()
        {
            if (_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow1_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1
                };
                // The child collection is created before the group is initialized and added.
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompanyTypeElement();
                // The _rdbgCompanyType field is added as it stands after
                // InitializeCompanyTypeElement has run.
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2.ChildElements.Add(_rdbgCompanyType);
            }
        }
    }
}
