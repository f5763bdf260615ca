/*
 * Lazily builds part of the supplier warranty view's layout tree: the three cells of the trust
 * company row, the trust company label, select and required marker, and the bank warranty row with
 * its first cell. Each Initialize method builds its element only while the backing field is null.
 * It sets Controller to this and ParentElement to the parent's field, then calls its children's
 * initializers and adds each resulting field to ChildElements or Cells. ParentElement is read when
 * the element is built, so a child built before its parent gets a null parent. Enabled and visible
 * states come from CurrentWarranty, IsBuyerSide and IsSeriousnessOfTheOffer on the model.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Common.Resources;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Events;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.SupportData.Models;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts.Tendering;

	/// <summary>
	///   <para>SupplierWarrantyViewControllerGenerated class.</para><para>Represents generated controller for the supplier warranty view.</para>
	/// </summary>
	public abstract partial class SupplierWarrantyViewControllerGenerated : global::AlneDex.Mvc.Community.CommunityControllerBase<SupplierWarrantyViewModel>
	{
		#region protected members

		#region Layout Elements Initialization
		

		/// <summary>
		/// Builds the label cell of the trust company row and fills it with the label span.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationTrustCompanyRowCell1Element()
		{
			#region Layout initialization logic
			// A repeat call skips the whole block, so the existing cell keeps its children and no
			// duplicate span is added.
			if (this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell1 == null) 
			{

			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell1 = new MVCViewTableCell()
			    {
			    	Controller = this,
			        Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trTrustCompanyRow_tdCell1",
			        CssClass = "Label",
				   ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow
			        
			    };

           
			
				// Initializing child elements
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               // The span's initializer must run before the Add so that _spnTrustCompanyLabel is
               // set; if the span already exists, that same instance is added.
               InitializeTrustCompanyLabelElement();
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell1.ChildElements.Add(this._spnTrustCompanyLabel);
			
			}
			#endregion
		}
		
		/// <summary>
		/// Builds the span that shows the fixed trust company caption.
		/// </summary>
		public virtual void InitializeTrustCompanyLabelElement()
		{
			#region Layout initialization logic
			if (this._spnTrustCompanyLabel == null) 
			{
			// One wrapper instance serves as HelpText, Title and Text, so all three show the same
			// string.
			var composedTextWrapper = new StringValueWrapper(@"Trust Company");

			    this._spnTrustCompanyLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnTrustCompanyLabel")
			    {
			    	Controller = this,
			        Id = "spnTrustCompanyLabel",
				   ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell1 , HelpText =composedTextWrapper  , Title =composedTextWrapper    , 
			
			  Text = composedTextWrapper
			
			    };

            	// The block runs only when Text is a StringFormatValueWrapper. Each format
            	// argument then becomes an object with an empty Label and its value, or an empty
            	// string when it has no value, and the list goes to the data-sentencevalues
            	// attribute. For example, arguments "A" and a missing one give
            	// [{Label:"",Value:"A"},{Label:"",Value:""}].
            	var composedSentence = this._spnTrustCompanyLabel.Text as StringFormatValueWrapper;
                if (composedSentence != null)
                {
                    var sentenceValues = new List<object>();
                    foreach (var formatArgument in composedSentence.Values)
                    {
        		        sentenceValues.Add(new { Label = string.Empty, Value = formatArgument.HasValue ? formatArgument.Value : string.Empty });
                    }
                    this._spnTrustCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	            }

			}
			#endregion
		}
		/// <summary>
		/// Builds the field cell of the trust company row. The order of the Add calls puts the
		/// select first and the required marker second in ChildElements.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationTrustCompanyRowCell2Element()
		{
			#region Layout initialization logic
			if (this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2 == null) 
			{

			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2 = new MVCViewTableCell()
			    {
			    	Controller = this,
			        Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trTrustCompanyRow_tdCell2",
			        CssClass = "Field",
				   ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow
			        
			    };

           
			
				// Initializing child elements
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               InitializeTrustCompanyElement();
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2.ChildElements.Add(this._selTrustCompany);
              InitializespanRequiredTrustCompanyElement();
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2.ChildElements.Add(this._spnspanRequiredTrustCompany);
			
			}
			#endregion
		}
		
		/// <summary>
		/// Builds the trust company select. ValueNode is a lambda, so the model node is looked up
		/// each time it is read. IsEnabled is computed once, here, so CurrentWarranty must hold a
		/// value before this runs. The select is enabled only when WarrantyType is enabled and
		/// IsBuyerSide has a value that is false; a null IsBuyerSide leaves it disabled.
		/// </summary>
		public virtual void InitializeTrustCompanyElement()
		{
			#region Layout initialization logic
			if (this._selTrustCompany == null) 
			{
			var composedTextWrapper = new StringValueWrapper(@"");
		        var currentSelect = new MVCViewSelect("Community.Tendering.SupplierWarrantyView.selTrustCompany")
			    {
			    	Controller = this,
			        Id = "selTrustCompany",
				   	Name = "selTrustCompany",
			       	ValueNode = () => {return base.Model.CurrentWarranty.Value.SupportDataUniqueIdentifier; } ,
			       	 IsEnabled = base.Model.CurrentWarranty.Value.WarrantyType.IsEnabled && base.Model.IsBuyerSide.HasValue && !base.Model.IsBuyerSide.Value.Value,
				   ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2, HelpText =composedTextWrapper  , Title =composedTextWrapper  ,  			
				   	LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Default
			    };
			    	// The field is assigned before ItemCreator is set, so the select is already
			    	// stored in the field while its options are attached.
			    	this._selTrustCompany = currentSelect; 
			    	// One option is made per entry of FiduciaryEntitiesChoices, using Description
			    	// as text and UniqueIdentifier as value. An option is marked Selected only
			    	// when the warranty's SupportDataUniqueIdentifier has a value equal to that
			    	// item's identifier value; with no current identifier, no option is
			    	// preselected.
			    	currentSelect.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<FiduciaryEntityModelValueNode, FiduciaryEntityModel>(base.Model.FiduciaryEntitiesChoices, new MVCViewOptionValueNodeCreator<FiduciaryEntityModelValueNode, FiduciaryEntityModel>
				(item => new MVCViewOption() {
					     Text = item.Value.Description, 
					     Value = item.Value.UniqueIdentifier,
					     Selected = base.Model.CurrentWarranty.Value.SupportDataUniqueIdentifier.HasValue && 
					        base.Model.CurrentWarranty.Value.SupportDataUniqueIdentifier.Value.Equals(item.Value.UniqueIdentifier.Value)}));
			
			    // Only an enabled, non-null identifier node on a present warranty gets a node
			    // identifier named after the select, tying the model node to the selTrustCompany
			    // name.
			    if (this.Model.CurrentWarranty.HasValue && this.Model.CurrentWarranty.Value.SupportDataUniqueIdentifier != null && this.Model.CurrentWarranty.Value.SupportDataUniqueIdentifier.IsEnabled)
			            {
			                var idNode = new MVCViewElementNodeIdentifier(this.Model.CurrentWarranty.Value.SupportDataUniqueIdentifier);
			                idNode.Name = "selTrustCompany";
			                this.Model.CurrentWarranty.Value.SupportDataUniqueIdentifier.NodeId = idNode;
			            }
			}
			#endregion
		}
		
		/// <summary>
		/// Builds the red " *" marker beside the select. Its visibility condition matches the
		/// select's IsEnabled test, but as a delegate it is evaluated on each read rather than once
		/// at construction.
		/// </summary>
		public virtual void InitializespanRequiredTrustCompanyElement()
		{
			#region Layout initialization logic
			if (this._spnspanRequiredTrustCompany == null) 
			{
			var composedTextWrapper = new StringValueWrapper(@" *");

			    this._spnspanRequiredTrustCompany = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnspanRequiredTrustCompany")
			    {
			    	Controller = this,
			        Id = "spnspanRequiredTrustCompany",
			        CssClass = "RedText",
				   ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2 , HelpText =composedTextWrapper  , Title =composedTextWrapper  ,  			
					IsVisible = new DelegateValueWrapper<bool?>(() =>{return base.Model.CurrentWarranty.Value.WarrantyType.IsEnabled && base.Model.IsBuyerSide.HasValue && !base.Model.IsBuyerSide.Value.Value; }),
			
			  Text = composedTextWrapper
			
			    };

            	// Same sentence-value step as for the label: format arguments are serialized into
            	// data-sentencevalues only when Text is a StringFormatValueWrapper.
            	var composedSentence = this._spnspanRequiredTrustCompany.Text as StringFormatValueWrapper;
                if (composedSentence != null)
                {
                    var sentenceValues = new List<object>();
                    foreach (var formatArgument in composedSentence.Values)
                    {
        		        sentenceValues.Add(new { Label = string.Empty, Value = formatArgument.HasValue ? formatArgument.Value : string.Empty });
                    }
                    this._spnspanRequiredTrustCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	            }

			}
			#endregion
		}
		/// <summary>
		/// Builds the validation cell of the trust company row; no child elements are created for
		/// it here.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationTrustCompanyRowValidationElement()
		{
			#region Layout initialization logic
			if (this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdValidation == null) 
			{

			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdValidation = new MVCViewTableCell()
			    {
			    	Controller = this,
			        Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trTrustCompanyRow_tdValidation",
			        CssClass = "Validation",
				   ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow
			        
			    };

			}
			#endregion
		}
		/// <summary>
		/// Builds the bank warranty row. The delegate makes the row visible only when WarrantyType
		/// is visible, IsSeriousnessOfTheOffer is false and the warranty type equals BankWarranty.
		/// For example, if IsSeriousnessOfTheOffer is true, the row is hidden whatever the type is.
		/// If WarrantyType is not visible, the conditional returns false before the type is
		/// compared.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationBankWarrantyRowElement()
		{
			#region Layout initialization logic
			if (this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow == null) 
			{
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow = new MVCViewTableRow()
			    {
			    	Controller = this,
			        Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trBankWarrantyRow",
			   ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformation,  			    	IsVisible = new DelegateValueWrapper<bool?>(() => {return ((base.Model.CurrentWarranty.Value.WarrantyType.IsVisible && !base.Model.IsSeriousnessOfTheOffer.Value.Value) ? Equals(base.Model.CurrentWarranty.Value.WarrantyType.Value, WarrantyTypeDataContract.BankWarranty) : false); })
			    	
			    };

			
				// Initializing child elements
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow.Cells = new MVCViewTableCellCollection();
               // Cells are added in the order label, field, validation. Each initializer runs
               // before its Add so that the cell field is set, and each cell picks up this row as
               // its parent.
               InitializeGeneralInformationFieldsetGenericContractInformationBankWarrantyRowCell1Element();
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow.Cells.Add(this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell1);
               InitializeGeneralInformationFieldsetGenericContractInformationBankWarrantyRowCell2Element();
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow.Cells.Add(this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2);
              InitializeGeneralInformationFieldsetGenericContractInformationBankWarrantyRowValidationElement();
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow.Cells.Add(this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdValidation);
			}
			#endregion
		}
		/// <summary>
		/// Builds the label cell of the bank warranty row, following the same pattern as the trust
		/// company label cell.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationBankWarrantyRowCell1Element()
		{
			#region Layout initialization logic
			if (this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell1 == null) 
			{

			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell1 = new MVCViewTableCell()
			    {
			    	Controller = this,
			        Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trBankWarrantyRow_tdCell1",
			        CssClass = "Label",
				   ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow
			        
			    };

           
			
				// Initializing child elements
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               // The bank warranty label initializer must set _spnBankWarrantyLabel before it is
               // added to the cell.
               InitializeBankWarrantyLabelElement();
			    this._fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell1.ChildElements.Add(this._spnBankWarrantyLabel);
			
			}
			#endregion
		}
		

		#endregion
		#endregion
	}
}
