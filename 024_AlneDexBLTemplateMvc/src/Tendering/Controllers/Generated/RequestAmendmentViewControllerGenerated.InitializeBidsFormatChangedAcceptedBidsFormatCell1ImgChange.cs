/*
 * Builds the view-element tree for entries of the request amendment's changes repeater, one kind
 * of change per group of methods: accepted bids format, financial settings and framework
 * agreement. A row method creates a table row and fills it with two cells, and each cell method
 * creates one child: a change icon in the first cell and a text span in the second. The same item
 * node and row index are passed from row to cell to child, and every element gets this controller
 * and its caller's element as parent. The row index is put into every Id, so elements from
 * different repeater rows get different Ids. Every method is virtual, so a derived controller can
 * replace any one element without rebuilding the rest of the row.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Linq;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Templatization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Model;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Generated;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Generated;
	using Fenlalio.ReferenceData.MetaModel;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts.Generated;
	using AlneDex.CommonBusiness.MetaModel;
	using AlneDex.Service.Contracts;
	using AlneDex.Service.Contracts.Generated;
	using AlneDex.BusinessItemLibrary.MetaModel;
	using AlneDex.Archive.Client;
	using AlneDex.Archive.Client.Generated;
	using AlneDex.Mvc.Marketplace.Base.Models;
	using AlneDex.Mvc.Marketplace.Base.Controllers;
	using AlneDex.Mvc.Marketplace.Base.Models.Generated;
	using AlneDex.Mvc.Marketplace.Base.Controllers.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers.Generated;
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.BLTemplate.Mvc.Properties;


	// GENERATION CODE - START
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<Tendering.Models.RequestAmendmentViewModel>
	{	           
		     
           /// <summary>
           /// Creates the icon in the first cell of an accepted-bids-format row; the item is not
           /// read, and only the row index goes into the Id.
           /// </summary>
           public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
           {
				MVCViewImage element;
			
				// For row index 3 the Id ends in
				// "_trChangedAcceptedBidsFormat_3_tdCell1_imgImgChange". The pencil icon path is
				// relative and is resolved through GenerateContentUrl before it is wrapped as the
				// image source.
				element = new MVCViewImage
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptedBidsFormat_trChangedAcceptedBidsFormat_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
					ParentElement = parent,
					Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
				};
					
				return element;
				
			}
         
            /// <summary>
            /// Creates the second cell of an accepted-bids-format row, which holds the sentence
            /// describing the new value.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
				MVCViewTableCell element;
			
				element = new MVCViewTableCell
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptedBidsFormat_trChangedAcceptedBidsFormat_{0}_tdCell2", rowIdxRepeaterChanges),
					ParentElement = parent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
						
				// ChildElements is created in the initializer above, so this Add has a collection
				// to go into; the cell is passed as parent so the span links back to it.
				element.ChildElements.Add(this.InitializeTheRequestsFieldAcceptedBidsFoGenElement(element, item, rowIdxRepeaterChanges));

				return element;
				
			}
         
            /// <summary>
            /// Creates the span that reads "The request's field Accepted Bids Format was changed to
            /// {0}", with {0} filled from item.Value.NewValue.
            /// </summary>
            public virtual MVCViewSpan InitializeTheRequestsFieldAcceptedBidsFoGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
           {
				MVCViewSpan element;
				// Title and HelpText are both given this one wrapper object, so a change made
				// through either shows in both. Text gets a separate wrapper built from the same
				// format string and value.
				var __Control__Title__wrapper = new StringFormatValueWrapper()
							{
								FormatString = new StringValueWrapper("The request's field Accepted Bids Format was changed to {0}"),
								Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue }),
							};
						
			
						// The string passed to the constructor is a dotted key ending in "@"; the
						// Id carries the row index, so row 0 gives
						// "spnTheRequestsFieldAcceptedBidsFoGen_0".
						element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptedBidsFoGen@")
						{
							Controller = this,
							Id = string.Format("spnTheRequestsFieldAcceptedBidsFoGen_{0}", rowIdxRepeaterChanges),
							ParentElement = parent,
							HelpText = __Control__Title__wrapper,
							Title = __Control__Title__wrapper,
							Text = new StringFormatValueWrapper()
							{
								FormatString = new StringValueWrapper("The request's field Accepted Bids Format was changed to {0}"),
								Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue }),
							},
							
						};
										
										
							
							// The data-sentencevalues attribute is written only when Text holds a
							// StringFormatValueWrapper.
							if (element.Text as StringFormatValueWrapper != null)
							{
								// The list has one entry because the sentence has one placeholder,
								// {0}; the entry's value is NewValue as a string.
								var __sentenceValues = new List<object>
								{
									new 
									{ 
										// The key is left empty. When NewValue has no value, the
										// value becomes string.Empty, so the JSON still holds one
										// entry per placeholder instead of dropping it.
										key = "", 
										value = (item.Value.NewValue).HasValue
											? (item.Value.NewValue).Value.ToString()
											: string.Empty
									}
								};

								// The list of anonymous objects is serialized by
								// JsonHelper.SerializeToHtmlAttribute into the row's
								// data-sentencevalues attribute, next to the rendered text.
								element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
							}
				return element;
				
			}
         
            /// <summary>
            /// Creates the financial-settings row for one repeater entry, with the icon cell first
            /// and the text cell second.
            /// </summary>
            public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
				MVCViewTableRow element;
				
				element = new MVCViewTableRow
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedFinancialSettings_trChangedFinancialSettings_{0}", rowIdxRepeaterChanges),
					ParentElement = parent,
				};
			
				// Cells starts as a new collection on every call, so the row holds only the two
				// cells added below.
				element.Cells = new MVCViewTableCellCollection();

				// Cells are added in column order; swapping these two calls swaps the icon column
				// and the text column.
				element.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell1Element(element, item, rowIdxRepeaterChanges));
                    
		 

				element.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell2Element(element, item, rowIdxRepeaterChanges));
                    
		 
				
				return element;
				
			}
         
            /// <summary>
            /// Creates the first financial-settings cell and puts the change icon in it.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
				MVCViewTableCell element;
				element = new MVCViewTableCell
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedFinancialSettings_trChangedFinancialSettings_{0}_tdCell1", rowIdxRepeaterChanges),
					ParentElement = parent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				// The new cell, not the row, is passed as parent so the icon sits one level below
				// the cell in the tree.
				element.ChildElements.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell1ImgChangeElement(element, item, rowIdxRepeaterChanges));
				
				return element;
				
			}
         
            /// <summary>
            /// Creates the financial-settings change icon. It is built like the
            /// accepted-bids-format icon and differs only in the Id.
            /// </summary>
            public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
           {
				MVCViewImage element;
			
				element = new MVCViewImage
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedFinancialSettings_trChangedFinancialSettings_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
					ParentElement = parent,
					Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
				};
					
				return element;
				
			}
         
            /// <summary>
            /// Creates the second financial-settings cell and puts the financial-settings span in
            /// it.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
				MVCViewTableCell element;
			
				element = new MVCViewTableCell
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedFinancialSettings_trChangedFinancialSettings_{0}_tdCell2", rowIdxRepeaterChanges),
					ParentElement = parent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
						
				// The item and row index are passed through unchanged so the span's Id matches
				// this row.
				element.ChildElements.Add(this.InitializeFinancialSettingsGenElement(element, item, rowIdxRepeaterChanges));

				return element;
				
			}
         
            /// <summary>
            /// Creates the financial-settings span. Unlike the accepted-bids-format span, it is
            /// given no Title, HelpText or Text here.
            /// </summary>
            public virtual MVCViewSpan InitializeFinancialSettingsGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
           {
				MVCViewSpan element;
			
				// Only Controller, Id and ParentElement are set, with row index 2 giving the Id
				// "spnFinancialSettingsGen_2".
				element = new MVCViewSpan()
				{
					Controller = this,
					Id = string.Format("spnFinancialSettingsGen_{0}", rowIdxRepeaterChanges),
					ParentElement = parent,
				};
								
								
							
							// The attribute is filled only when Text holds a
							// StringFormatValueWrapper. In that case one entry is built per value
							// in the wrapper rather than a fixed single entry.
							if (element.Text as StringFormatValueWrapper != null)
							{
							var __sentenceValues = new List<object>();
								var __stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
								// The entries keep the order of the wrapper's Values, so the n-th
								// placeholder pairs with the n-th entry. A missing value becomes
								// string.Empty, so two values where the first has none give ["",
								// second].
								foreach (var __value in __stringFormatValueWrapper.Values)
								{
									__sentenceValues.Add(new 
									{ 
										key = "", 
										value = (__value.HasValue)
											? __value.Value
											: string.Empty
									});
								}

								// The entries are serialized into the same data-sentencevalues
								// attribute used by the accepted-bids-format span.
								element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
							}
				return element;
				
			}
         
            /// <summary>
            /// Creates the framework-agreement row. Its cell Ids end in Cell1FrameworkAgreement and
            /// Cell2FrameworkAgreement rather than plain Cell1 and Cell2.
            /// </summary>
            public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
				MVCViewTableRow element;
				
				element = new MVCViewTableRow
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteFrameworkAgreementChanged_trChangedFrameworkAgreement_{0}", rowIdxRepeaterChanges),
					ParentElement = parent,
				};
			
				// A new cell collection is set before the Adds below.
				element.Cells = new MVCViewTableCellCollection();

				// The icon cell is added before the text cell, which puts the icon in the first
				// column.
				element.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell1FrameworkAgreementElement(element, item, rowIdxRepeaterChanges));
                    
		 

				element.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell2FrameworkAgreementElement(element, item, rowIdxRepeaterChanges));
                    
		 
				
				return element;
				
			}
         
            /// <summary>
            /// Creates the first framework-agreement cell, which holds only the change icon.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell1FrameworkAgreementElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
				MVCViewTableCell element;
				element = new MVCViewTableCell
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteFrameworkAgreementChanged_trChangedFrameworkAgreement_{0}_tdCell1FrameworkAgreement", rowIdxRepeaterChanges),
					ParentElement = parent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				
				// The cell is passed as the icon's parent, and the item and row index are
				// forwarded for the icon's Id.
				element.ChildElements.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell1FrameworkAgreementImgChangeElement(element, item, rowIdxRepeaterChanges));
				
				return element;
				
			}
         
            /// <summary>
            /// Creates the framework-agreement change icon with the same pencil image as the other
            /// change rows; the item is not read.
            /// </summary>
            public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell1FrameworkAgreementImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
           {
				MVCViewImage element;
			
				element = new MVCViewImage
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteFrameworkAgreementChanged_trChangedFrameworkAgreement_{0}_tdCell1FrameworkAgreement_imgImgChange", rowIdxRepeaterChanges),
					ParentElement = parent,
					Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
				};
					
				return element;
				
			}
         
            /// <summary>
            /// Creates the second framework-agreement cell. Its text comes from the
            /// framework-agreement document element rather than from a span built in this group.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell2FrameworkAgreementElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
				MVCViewTableCell element;
			
				element = new MVCViewTableCell
				{
					Controller = this,
					Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteFrameworkAgreementChanged_trChangedFrameworkAgreement_{0}_tdCell2FrameworkAgreement", rowIdxRepeaterChanges),
					ParentElement = parent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
						
				// The cell is passed as parent along with the same item and row index, so the
				// child can read the change and build an Id unique to the row.
				element.ChildElements.Add(this.InitializeTheDocument0FrameworkAgreementGenElement(element, item, rowIdxRepeaterChanges));

				return element;
				
			}
		// GENERATION CODE - END

	}
}
