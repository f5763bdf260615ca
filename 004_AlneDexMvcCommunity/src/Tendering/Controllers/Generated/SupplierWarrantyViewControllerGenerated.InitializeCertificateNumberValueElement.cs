/*
 * Builds the view elements for one part of a supplier warranty screen: a read-only certificate
 * number text box, a validation table cell, and a grid of warranty purposes whose rows carry a
 * purpose label, coverage controls, a valid-until date box and an edit element. Each Initialize
 * method checks its backing field for null, builds the element with its parent already set, and
 * stores it, so later calls reuse the same instance. Parent fields such as the certificate-number
 * row cell and the general information fieldset are read at the moment of creation, so their
 * initializers must run first or the parent reference is null. Model value nodes that pass the
 * checks get an MVCViewElementNodeIdentifier whose Name matches the element Id, which links each
 * model node to its control.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Common.Providers;
	using Fenlalio.CommonLibrary.MvcBase.Utilities;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;    
	using Fenlalio.CommonLibrary.MvcBase.Workflow;
    using Fenlalio.CommonLibrary.MvcBase.Menu;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
	
	using AlneDex.Mvc.Community.Users.Models.Generated;

	using Fenlalio.CommonLibrary.MvcLib.Controls;


	public abstract partial class SupplierWarrantyViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantyViewModel>
	{
        /// <summary>
        /// Initializes txtCertificateNumberValue
        /// </summary>
        public virtual void InitializeCertificateNumberValueElement()
        {
            // The null guard makes repeated calls harmless: a second call keeps the existing text
            // box and does not pick up later model changes into Value.
            if(_txtCertificateNumberValue == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so setting text on
                // it later changes both at once.
                StringValueWrapper helpTextForTxtCertificateNumberValue = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model each time it is evaluated, while
                // Value is read only once, here; the box is disabled and limited to 150
                // characters.
                var newElem = new MVCViewTextBox("Community.Tendering.SupplierWarrantyView.txtCertificateNumberValue") 
                { 
                     Controller = this, 
                     Id = "txtCertificateNumberValue", 
                     Name = "txtCertificateNumberValue",
                     ValueNode = () => Model.CurrentWarranty.Value.CertificateNumber,
                     IsEnabled = false,
                     ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell2,
                     HelpText = helpTextForTxtCertificateNumberValue,
                     Title = helpTextForTxtCertificateNumberValue,
                     Value = Model.CurrentWarranty.Value.CertificateNumber,
MaxLength = 150                };                
                // The field is assigned before the node identifier is set, so the element already
                // exists even if the model check below fails.
                _txtCertificateNumberValue  = newElem;
                // The identifier is attached only when the warranty has a value and the
                // certificate number node is non-null and enabled; in every other case the node's
                // NodeId is left as it was.
                if(Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.CertificateNumber != null && Model.CurrentWarranty.Value.CertificateNumber.IsEnabled)
                {
                    var id = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.CertificateNumber);
                    // The identifier Name equals the text box Id, which is what links this model
                    // node to this control.
                    id.Name = "txtCertificateNumberValue";
                    Model.CurrentWarranty.Value.CertificateNumber.NodeId = id;
                    
                }
                

            }
        }

        /// <summary>
        /// Initializes GeneralInformation_GenericContractInformation_CertificateNumberRow_Validation element
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationCertificateNumberRowValidationElement()
        {
            // The cell is created once, with no screen code and the Validation CSS class, under
            // the certificate-number row whose field must already be set.
            if(_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdValidation == null)
            {
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdValidation = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trCertificateNumberRow_tdValidation", 
                    CssClass="Validation", 
                    ParentElement=_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow
                };
                
            }
        }
        /// <summary>
        ///  Initializes grdPurposes element & its children
        /// </summary>
        public virtual void InitializePurposesGridElement()
        {
            // Order inside the guard: create the grid, store it in the field, add the four header
            // columns, attach the row creator, give the list node its identifier, and then set the
            // associated label.
            if (_grdPurposesGrid == null)
            {
                StringValueWrapper helpTextForGrdPurposesGrid = new StringValueWrapper("");
                var grdPurposesGrid = new MVCViewGrid("Community.Tendering.SupplierWarrantyView.grdPurposesGrid")
                {
                    Controller = this,
                    Id = "grdPurposesGrid",
                    ValueNode = () => Model.WarrantyPurposesAuxList,
                    CssClass = "PaddingTop20",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.IsSeriousnessOfTheOffer.Value.Value),
                    ParentElement = _fdsGeneralInformationFieldset,
                    HelpText = helpTextForGrdPurposesGrid,
                    Title = helpTextForGrdPurposesGrid,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable=false
                };
                
                // The row creator lambda below reads _grdPurposesGrid when a row is built, so the
                // field must hold the grid before rows are created.
                _grdPurposesGrid  = grdPurposesGrid;
                
                // The header ids given here are repeated as HeaderId on each row column below; the
                // two must stay equal for a column to match its header.
                var grdPurposesGrid_thPurposeCol = new MVCViewGridHeaderColumn("Community.Tendering.SupplierWarrantyView.tdPurposeCol@")
                {
                    Id = "grdPurposesGrid_thPurposeCol", 
                    Text = new StringValueWrapper("Purpose"), 
                    DisplayOrderBy = false
                };
                
                _grdPurposesGrid.HeaderColumns.Add(grdPurposesGrid_thPurposeCol);
                
                var grdPurposesGrid_thValueOfCoverageCol = new MVCViewGridHeaderColumn("Community.Tendering.SupplierWarrantyView.tdValueOfCoverageCol@")
                {
                    Id = "grdPurposesGrid_thValueOfCoverageCol", 
                    Text = new StringValueWrapper("Value of Coverage"), 
                    DisplayOrderBy = false
                };
                
                _grdPurposesGrid.HeaderColumns.Add(grdPurposesGrid_thValueOfCoverageCol);
                
                var grdPurposesGrid_thValidationCol = new MVCViewGridHeaderColumn("Community.Tendering.SupplierWarrantyView.tdValidationCol@")
                {
                    Id = "grdPurposesGrid_thValidationCol", 
                    Text = new StringValueWrapper("Valid Until"), 
                    DisplayOrderBy = false
                };
                
                _grdPurposesGrid.HeaderColumns.Add(grdPurposesGrid_thValidationCol);
                
                // The edit column header has no screen code and an empty caption, so it renders as
                // a blank heading.
                var grdPurposesGrid_thEditCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdPurposesGrid_thEditCol", 
                    Text = new StringValueWrapper(string.Empty), 
                    DisplayOrderBy = false
                };
                
                _grdPurposesGrid.HeaderColumns.Add(grdPurposesGrid_thEditCol);
                
                // The delegate gets the row index and the item and builds four columns in header
                // order. The index makes child ids unique: for row 2 the purpose label gets the id
                // lblPurposeDescription_2.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode> purposesGridDynRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode>((int rowIdxPurposesGrid, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item) =>
                {
                    var newRow = new MVCViewGridRow(
                    _grdPurposesGrid,
                    rowIdxPurposesGrid)
                    {
                        Controller = this,
                        IsVisible = _grdPurposesGrid.IsVisible,
                    };
                        
                    var purposesGrid_purposeColColumn = new MVCViewGridColumn(newRow, null);

                    purposesGrid_purposeColColumn.Id = "grdPurposesGridtd_thPurposeCol";
                    purposesGrid_purposeColColumn.HeaderId = "grdPurposesGrid_thPurposeCol";

                    newRow.Columns.Add(purposesGrid_purposeColColumn);

                    var lblPurposeDescription = InitializePurposeDescriptionElement(purposesGrid_purposeColColumn, item, rowIdxPurposesGrid);
                    purposesGrid_purposeColColumn.Elements.Add(lblPurposeDescription);
                    var purposesGrid_valueCoverColColumn = new MVCViewGridColumn(newRow, null);

                    purposesGrid_valueCoverColColumn.Id = "grdPurposesGridtd_thValueOfCoverageCol";
                    purposesGrid_valueCoverColColumn.HeaderId = "grdPurposesGrid_thValueOfCoverageCol";

                    newRow.Columns.Add(purposesGrid_valueCoverColColumn);

                    // The coverage column holds two elements, the label from
                    // InitializeNoValueOfCoverageElement followed by the text box from
                    // InitializeValueOfCoverageElement, added in that order.
                    var lblValueOfCoverage = InitializeNoValueOfCoverageElement(purposesGrid_valueCoverColColumn, item, rowIdxPurposesGrid);
                    purposesGrid_valueCoverColColumn.Elements.Add(lblValueOfCoverage);
                    var txtValueOfCoverage = InitializeValueOfCoverageElement(purposesGrid_valueCoverColColumn, item, rowIdxPurposesGrid);
                    purposesGrid_valueCoverColColumn.Elements.Add(txtValueOfCoverage);
                    var purposesGrid_validationColColumn = new MVCViewGridColumn(newRow, null);

                    purposesGrid_validationColColumn.Id = "grdPurposesGridtd_thValidationCol";
                    purposesGrid_validationColColumn.HeaderId = "grdPurposesGrid_thValidationCol";

                    newRow.Columns.Add(purposesGrid_validationColColumn);

                    var dtpWarrantyValidUntil = InitializeValidUntilDateBoxElement(purposesGrid_validationColColumn, item, rowIdxPurposesGrid);
                    purposesGrid_validationColColumn.Elements.Add(dtpWarrantyValidUntil);

                    // This column uses the edit header id although the variable and element names
                    // speak of removal.
                    var purposesGrid_removeColColumn = new MVCViewGridColumn(newRow, null);

                    purposesGrid_removeColColumn.Id = "grdPurposesGridtd_thEditCol";
                    purposesGrid_removeColColumn.HeaderId = "grdPurposesGrid_thEditCol";

                    newRow.Columns.Add(purposesGrid_removeColColumn);

                    var lnkRemovePurpose = InitializeEditPurposeElement(purposesGrid_removeColColumn, item, rowIdxPurposesGrid);
                    purposesGrid_removeColColumn.Elements.Add(lnkRemovePurpose);
                    return newRow;
                });
                // The rows creator pairs the auxiliary purposes list with the per-row delegate
                // above.
                _grdPurposesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel>(Model.WarrantyPurposesAuxList, purposesGridDynRowCreator);
                MVCViewElementNodeIdentifier grdPurposesGridid = null;
                // The whole purposes list node gets an identifier named after the grid, just as
                // single fields are named after their controls.
                grdPurposesGridid = new MVCViewElementNodeIdentifier(Model.WarrantyPurposesAuxList);
                grdPurposesGridid.Name = "grdPurposesGrid";
                Model.WarrantyPurposesAuxList.NodeId = grdPurposesGridid;
                
                // The label's Text is taken from the identifier's Label right after the identifier
                // is created, and the label is then attached to the grid as its associated label.
                var pagPaginationDatagridPurposesGridLabel = new MVCViewLabel("Community.Tendering.SupplierWarrantyView.grdPurposesGrid") 
                { 
                    Id = "PurposesGridLabel",
                    Controller = this,
                    Text = grdPurposesGridid.Label,
                };
                
                _grdPurposesGrid.AssociatedLabel = pagPaginationDatagridPurposesGridLabel;
                
            }
        }
        /// <summary>
        /// Initializes PurposesGrid_PurposeDescription element
        /// </summary>
        public virtual MVCViewLabel InitializePurposeDescriptionElement(MVCViewElement purposeColColumn, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item, int rowIdxPurposesGrid)
        {
            // AddIfNew registers the purpose-type screen code at most once, even though this
            // method runs once for every grid row.
            this.IncludedScreenCodes.AddIfNew("Community.Tendering.WarrantyPurposeType");
            // The screen code is the prefix plus the purpose type's string form, so a type whose
            // string form is X gives Community.Tendering.WarrantyPurposeType.X; Text is null
            // unless both the item and its type have values.
            var newElem = new MVCViewLabel("Community.Tendering.WarrantyPurposeType." + item.Value.WarrantyPurposeType.Value.ToString())
            { 
                 Controller = this,
                 Id = string.Format("lblPurposeDescription_{0}", rowIdxPurposesGrid),
                 ValueNode = ()=>item.Value.WarrantyPurposeType,
                 ParentElement = purposeColColumn,
                 Text = item.HasValue && item.Value.WarrantyPurposeType.HasValue ? item.Value.WarrantyPurposeType : null,
            };
            // Only a format wrapper carries sentence values. Each value becomes a name/code pair
            // with an empty name, and a missing value gets an empty code: values "A" and none
            // serialize to [{name:"",code:"A"},{name:"",code:""}] in the data-sentencevalues
            // attribute.
            if(newElem.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                var stringFormat = newElem.Text as StringFormatValueWrapper;
                foreach(var value in stringFormat.Values)
                {
                    values.Add(new {name = string.Empty, code = value.HasValue ? value.Value : string.Empty});
                }
                newElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Same rule as for the certificate number: the identifier is set only for an item with
            // a value whose type node is non-null and enabled.
            if(item.HasValue &&item.Value.WarrantyPurposeType != null && item.Value.WarrantyPurposeType.IsEnabled)
            {
                var id = new MVCViewElementNodeIdentifier(item.Value.WarrantyPurposeType);
                // The name includes the row index, so each row's node is named after that row's
                // own label id.
                id.Name = string.Format("lblPurposeDescription_{0}", rowIdxPurposesGrid);
                item.Value.WarrantyPurposeType.NodeId = id;
                
            }
            

            // The caller adds the returned label to the purpose column's Elements; this method
            // sets only its ParentElement.
            return newElem;
        }
    }

}
