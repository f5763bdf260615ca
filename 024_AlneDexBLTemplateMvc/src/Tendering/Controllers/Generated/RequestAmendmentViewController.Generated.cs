/*
 * Builds the view elements that describe one changed field, for each row of a repeated list of
 * request amendment changes: text spans, table rows, table cells and an icon image. Every method
 * receives the parent element, the change item for the current row and the row index. Each one
 * sets this controller on the element, links the element to its parent and returns it. Row methods
 * call their cell methods, and cell methods call the methods for their content, so building a row
 * builds its whole subtree from the top down. The row index is appended to every Id so that
 * repeated rows stay distinct, and every method is virtual so a subclass can replace any single
 * node.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Results;
using Fenlalio.CommonLibrary.Common.HelpEntities;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.Common.ReferenceData;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.EntitiesBase.ContractServices;
using Fenlalio.CommonLibrary.MvcBase.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.ServiceModel.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Executions;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Controls;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase.FilterExpressions;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.ReferenceData;
using Fenlalio.CommonLibrary.EntitiesBase.Translations;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.EntityBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Types;
using AlneDex.CommonBusiness.Services.ServiceModel;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase.ContractHelpers;
using Fenlalio.CommonLibrary.Common.HelpEntities.ContractHelpers;
using Fenlalio.CommonLibrary.Common.Entities.ContractHelpers;
using Fenlalio.CommonLibrary.MetaModels.Types.ContractHelpers;
using Fenlalio.CommonLibrary.MetaModels.ContractHelpers;
using Fenlalio.CommonLibrary.EntitiesBase.ReferenceData.ContractHelpers;
using Fenlalio.CommonLibrary.EntitiesBase.Services;
using Fenlalio.CommonLibrary.EntitiesBase.Translations.ContractHelpers;
using Fenlalio.CommonLibrary.Services.Contracts.ContractHelpers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ServiceModel.Contracts.ContractHelpers;
using Fenlalio.CommonLibrary.MvcBase.EventArgs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Resources.CompositeFormatting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementsFormatting;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validation.Rules;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.WorkflowObject;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.LegalEntityAssociations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DocumentSet;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DocumentCategoryAssociations;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated helper class for view controller inheritance overloading.
    /// Advanced level editing support.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated: 
        BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{

		/// <summary>
        /// Initializes the element with identifier: spnLimitProcedureToSmallCompaniesTrue
        /// </summary>
        public virtual MVCViewSpan InitializeLimitProcedureToSmallCompaniesTrueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        { 
			// One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
			// visible text of this span all hold the same fixed sentence, with no placeholders
			// filled from the item.
			var helpText0 = new StringValueWrapper(@"The request is now limited to small companies");
        	var element1 = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnLimitProcedureToSmallCompaniesTrue@");
        	element1.Controller = this;
			// Appending the row index keeps the Id unique across repeater rows; for row 3 the Id
			// becomes spnLimitProcedureToSmallCompaniesTrue_3.
			element1.Id = String.Format("spnLimitProcedureToSmallCompaniesTrue_{0}", rowIdxRepeaterChanges);
        	// Visibility is a delegate, so it is evaluated whenever the wrapper is read, against
        	// what the item holds at that time, not when this line runs. The static Equals on two
        	// strings is an ordinal, case-sensitive match: a new value of "True" shows the span,
        	// while "true", "False" or null hide it. item.Value and its NewValue must be non-null
        	// when the delegate runs, or the lambda throws.
        	element1.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.NewValue.Value, "True"));
        	element1.ParentElement = parent;
			element1.HelpText = helpText0;
			element1.Title = helpText0;
			element1.Text = helpText0;
			// The sentence-values attribute is written only when the text is a format wrapper.
			// Each placeholder value then becomes one name/value entry, and the list is serialized
			// as JSON for use in an HTML attribute.
			if (element1.Text is StringFormatValueWrapper)
				{
                     	var dataSentence = new List<object>();
                    var stringFormatWrapper = (element1.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in stringFormatWrapper.Values)
                    {
                        // An unset value is written as an empty string, so the values "A" and
                        // unset produce [{name:"",value:"A"},{name:"",value:""}], and the entry
                        // count always equals the placeholder value count.
                        dataSentence.Add(new { name = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });   
                    }
                   		element1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentence);
				}

			// The span is returned without being added to any child collection of parent; adding
			// it to the parent is left to the caller.
			return element1;
		}

		/// <summary>
        /// Initializes the element with identifier: spnLimitProcedureToSmallCompaniesFalse
        /// </summary>
        public virtual MVCViewSpan InitializeLimitProcedureToSmallCompaniesFalseElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        { 
			// This span differs from the True span only in its sentence, its Id and the value it
			// tests. For any item at most one of the two spans is visible, and neither is visible
			// when the new value is anything other than exactly "True" or "False".
			var helpText0 = new StringValueWrapper(@"The request is now not limited to small companies");
        	var element1 = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnLimitProcedureToSmallCompaniesFalse@");
        	element1.Controller = this;
			element1.Id = String.Format("spnLimitProcedureToSmallCompaniesFalse_{0}", rowIdxRepeaterChanges);
        	// The span is shown only for the exact string "False". As with the True span, the
        	// check is lazy and needs a non-null item.Value and NewValue when it runs.
        	element1.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.NewValue.Value, "False"));
        	element1.ParentElement = parent;
			element1.HelpText = helpText0;
			element1.Title = helpText0;
			element1.Text = helpText0;
			// Same serialization as in the True span: it applies only if Text is a format wrapper
			// and writes one entry per placeholder value, with unset values as empty strings.
			if (element1.Text is StringFormatValueWrapper)
				{
                     	var dataSentence = new List<object>();
                    var stringFormatWrapper = (element1.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in stringFormatWrapper.Values)
                    {
                        dataSentence.Add(new { name = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });   
                    }
                   		element1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentence);
				}

			return element1;
		}

		/// <summary>
        /// Initializes the element with identifier: fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasDocumentsTypeClass_trChangedasDocumentsTypeClass
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row is constructed with a null argument and takes its identity only from the Id
            // set below, which carries the repeater row index.
            var element0 = new MVCViewTableRow(null);
			element0.Controller = this;
			element0.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasDocumentsTypeClass_trChangedasDocumentsTypeClass_{0}", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			var element1 = element0;
            // A new cell collection must be assigned before any Add call, and it replaces any
            // existing one. Cells are added in order, icon cell first and sentence cell second, so
            // swapping the two calls swaps their positions.
            element1.Cells = new MVCViewTableCellCollection();
            
			// Each cell receives this row as its parent and the same item and row index, so the
			// Ids of nested elements share the row's index.
			var element2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1Element(element1, item, rowIdxRepeaterChanges);
			element1.Cells.Add(element2);
			
			var element3 = InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell2Element(element1, item, rowIdxRepeaterChanges);
			element1.Cells.Add(element3);
			

			return element1;
		}

		/// <summary>
        /// Initialisation method for the element nmaed: tdCell1 under xPath /*[local-name()='View']/*[local-name()='BusinessGroups']/*[local-name()='BusinessGroup']/*[local-name()='BusinessGroupTab' and @Name='Tab0']/*[local-name()='BusinessItem' and @Name='ChangesP2Gen']/*[local-name()='BusinessItemTable' and @Name='TableChanges']/*[local-name()='Repeater' and @Name='RepeaterChanges']/*[local-name()='BusinessItemTableRow' and @Name='rpteChangedHasDocumentsTypeClass']/*[local-name()='BusinessItemTableRow' and @Name='trChangedasDocumentsTypeClass']/*[local-name()='BusinessItemTableCell' and @Name='tdCell1'] under xPath /*[local-name()='View']/*[local-name()='BusinessGroups']/*[local-name()='BusinessGroup']/*[local-name()='BusinessGroupTab' and @Name='Tab0']/*[local-name()='BusinessItem' and @Name='ChangesP2Gen']/*[local-name()='BusinessItemTable' and @Name='TableChanges']/*[local-name()='Repeater' and @Name='RepeaterChanges']/*[local-name()='BusinessItemTableRow' and @Name='rpteChangedHasDocumentsTypeClass']/*[local-name()='BusinessItemTableRow' and @Name='trChangedasDocumentsTypeClass']/*[local-name()='BusinessItemTableCell' and @Name='tdCell1']
        /// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {

				
            
        
        	    
				
			// The cell Id extends the row Id with "_tdCell1"; for row 0 it reads
			// "...trChangedasDocumentsTypeClass_0_tdCell1", which nests it under its row's Id.
			var element0 = new MVCViewTableCell(null);
			element0.Controller = this;
			element0.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasDocumentsTypeClass_trChangedasDocumentsTypeClass_{0}_tdCell1", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			var element1 = element0;
            // The child collection is created here before the icon is added; without it the Add
            // call below would have no collection to add to.
            element1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
			var element2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1ImgChangeElement(element1, item, rowIdxRepeaterChanges);
			element1.ChildElements.Add(element2);
			
			return element1;
		}

		/// <summary>
        /// Initializes the element with identifier: imgImgChange
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        { 
			// The image does not read item, so it is identical in every row apart from the row
			// index in its Id.
			var element0 = new MVCViewImage(null);
			element0.Controller = this;
			element0.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasDocumentsTypeClass_trChangedasDocumentsTypeClass_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
            // The icon path goes through this controller's GenerateContentUrl once, at
            // construction, and the result is wrapped as a fixed string source rather than a
            // delegate, so it is not recomputed later.
            element0.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			var element1 = element0;

			return element1;
		}

		/// <summary>
        /// Initialisation method for the element nmaed: tdCell2 under xPath /*[local-name()='View']/*[local-name()='BusinessGroups']/*[local-name()='BusinessGroup']/*[local-name()='BusinessGroupTab' and @Name='Tab0']/*[local-name()='BusinessItem' and @Name='ChangesP2Gen']/*[local-name()='BusinessItemTable' and @Name='TableChanges']/*[local-name()='Repeater' and @Name='RepeaterChanges']/*[local-name()='BusinessItemTableRow' and @Name='rpteChangedHasDocumentsTypeClass']/*[local-name()='BusinessItemTableRow' and @Name='trChangedasDocumentsTypeClass']/*[local-name()='BusinessItemTableCell' and @Name='tdCell2'] under xPath /*[local-name()='View']/*[local-name()='BusinessGroups']/*[local-name()='BusinessGroup']/*[local-name()='BusinessGroupTab' and @Name='Tab0']/*[local-name()='BusinessItem' and @Name='ChangesP2Gen']/*[local-name()='BusinessItemTable' and @Name='TableChanges']/*[local-name()='Repeater' and @Name='RepeaterChanges']/*[local-name()='BusinessItemTableRow' and @Name='rpteChangedHasDocumentsTypeClass']/*[local-name()='BusinessItemTableRow' and @Name='trChangedasDocumentsTypeClass']/*[local-name()='BusinessItemTableCell' and @Name='tdCell2']
        /// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {

				
            
        
        	    
				
			// This cell has the same structure as the first cell. Its Id ends in "_tdCell2", and
			// its only child is the span holding the sentence about the document type change.
			var element0 = new MVCViewTableCell(null);
			element0.Controller = this;
			element0.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasDocumentsTypeClass_trChangedasDocumentsTypeClass_{0}_tdCell2", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			var element1 = element0;
            element1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
			// The span receives this cell as its parent, along with the row's item, whose old and
			// new values fill the sentence.
			var element2 = InitializeTheRequestsFieldHasDocumentsTypeClassGenElement(element1, item, rowIdxRepeaterChanges);
			element1.ChildElements.Add(element2);
			
			return element1;
		}

		/// <summary>
        /// Initializes the element with identifier: spnTheRequestsFieldHasDocumentsTypeClassGen
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsFieldHasDocumentsTypeClassGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        { 
			// The format fills {0} with the old value and {1} with the new value of the change. An
			// old value "Invoice" and a new value "Contract" read "...was changed from Invoice to
			// Contract".
			var helpText0 = new StringFormatValueWrapper()
			{ 
				FormatString = new StringValueWrapper(@"The modification’s field Document Type was changed from {0} to {1}"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
			};
        	var element1 = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldHasDocumentsTypeClassGen@");
        	element1.Controller = this;
			element1.Id = String.Format("spnTheRequestsFieldHasDocumentsTypeClassGen_{0}", rowIdxRepeaterChanges);
        	element1.ParentElement = parent;
			// HelpText and Title share one wrapper, while Text gets a second wrapper built from
			// the same format string and values. Replacing the text afterwards therefore leaves
			// the help text and title unchanged, and the reverse holds too.
			element1.HelpText = helpText0;
			element1.Title = helpText0;
			element1.Text = new StringFormatValueWrapper()
			{ 
				FormatString = new StringValueWrapper(@"The modification’s field Document Type was changed from {0} to {1}"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
			};
			// Text has just been assigned a format wrapper. Here the entries are built directly
			// from OldValue and NewValue instead of from the wrapper's Values, so any change to
			// the placeholder values must also be made in the list below.
			if (element1.Text is StringFormatValueWrapper)
				{
                     	// The old value comes first and the new value second, matching {0} and
                     	// {1}. An unset value becomes an empty string, so an unset old value and a
                     	// new value "Contract" give
                     	// [{name:"",value:""},{name:"",value:"Contract"}].
                     	var dataSentence = new List<object>() {new { name = string.Empty, value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },new { name = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }};
                   		element1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentence);
				}

			// The span is returned with both wrappers in place; the cell that called this method
			// adds it to its child collection.
			return element1;
		}

		/// <summary>
        /// Initialisation method for the element nmaed: rpteChangedDocumentsTypeClass under xPath /*[local-name()='View']/*[local-name()='BusinessGroups']/*[local-name()='BusinessGroup']/*[local-name()='BusinessGroupTab' and @Name='Tab0']/*[local-name()='BusinessItem' and @Name='ChangesP2Gen']/*[local-name()='BusinessItemTable' and @Name='TableChanges']/*[local-name()='Repeater' and @Name='RepeaterChanges']/*[local-name()='BusinessItemTableRow' and @Name='rpteChangedDocumentsTypeClass'] under xPath /*[local-name()='View']/*[local-name()='BusinessGroups']/*[local-name()='BusinessGroup']/*[local-name()='BusinessGroupTab' and @Name='Tab0']/*[local-name()='BusinessItem' and @Name='ChangesP2Gen']/*[local-name()='BusinessItemTable' and @Name='TableChanges']/*[local-name()='Repeater' and @Name='RepeaterChanges']/*[local-name()='BusinessItemTableRow' and @Name='rpteChangedDocumentsTypeClass']
        /// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This row has the same layout as the has-documents row, but for the document type
            // change: a row keyed by the repeater row index, holding two cells.
            var element0 = new MVCViewTableRow(null);
			element0.Controller = this;
			// This Id uses the rpteChangedDocumentsTypeClass and trChangedDocumentsTypeClass
			// segments, so it cannot collide with the has-documents row of the same repeater row
			// even though both share the index.
			element0.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDocumentsTypeClass_trChangedDocumentsTypeClass_{0}", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			var element1 = element0;
            // A fresh cell collection is assigned first. Cell 1 is then added before cell 2, and
            // that order fixes their positions in the row.
            element1.Cells = new MVCViewTableCellCollection();
            
			// Both cells receive this row as their parent, along with the item and row index this
			// row was built for.
			var element2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell1Element(element1, item, rowIdxRepeaterChanges);
			element1.Cells.Add(element2);
			
			var element3 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell2Element(element1, item, rowIdxRepeaterChanges);
			element1.Cells.Add(element3);
			

			return element1;
		}

		/// <summary>
        /// Initialisation method for the element nmaed: tdCell1 under xPath /*[local-name()='View']/*[local-name()='BusinessGroups']/*[local-name()='BusinessGroup']/*[local-name()='BusinessGroupTab' and @Name='Tab0']/*[local-name()='BusinessItem' and @Name='ChangesP2Gen']/*[local-name()='BusinessItemTable' and @Name='TableChanges']/*[local-name()='Repeater' and @Name='RepeaterChanges']/*[local-name()='BusinessItemTableRow' and @Name='rpteChangedDocumentsTypeClass']/*[local-name()='BusinessItemTableRow' and @Name='trChangedDocumentsTypeClass']/*[local-name()='BusinessItemTableCell' and @Name='tdCell1'] under xPath /*[local-name()='View']/*[local-name()='BusinessGroups']/*[local-name()='BusinessGroup']/*[local-name()='BusinessGroupTab' and @Name='Tab0']/*[local-name()='BusinessItem' and @Name='ChangesP2Gen']/*[local-name()='BusinessItemTable' and @Name='TableChanges']/*[local-name()='Repeater' and @Name='RepeaterChanges']/*[local-name()='BusinessItemTableRow' and @Name='rpteChangedDocumentsTypeClass']/*[local-name()='BusinessItemTableRow' and @Name='trChangedDocumentsTypeClass']/*[local-name()='BusinessItemTableCell' and @Name='tdCell1']
        /// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {

				
            
        
        	    
				
			// This cell mirrors the first cell of the has-documents row. Its Id extends this row's
			// Id with "_tdCell1", and its single child is the change icon for this row.
			var element0 = new MVCViewTableCell(null);
			element0.Controller = this;
			element0.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDocumentsTypeClass_trChangedDocumentsTypeClass_{0}_tdCell1", rowIdxRepeaterChanges);
			element0.ParentElement = parent;
			var element1 = element0;
            // The child collection is created before the icon is added and replaces any collection
            // the cell already held.
            element1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
			// The icon receives this cell as its parent and the same row index, so its Id nests
			// under the cell's Id.
			var element2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell1ImgChangeElement(element1, item, rowIdxRepeaterChanges);
			element1.ChildElements.Add(element2);
			
			// The cell is returned with its icon attached; the row method adds it to the row's
			// cell collection.
			return element1;
		}

		
	}
     
}
