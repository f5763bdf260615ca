using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessLibrary;
using Fenlalio.CommonLibrary.BusinessLibrary.ObjectExtensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.EntitiesBase.Association;
using Fenlalio.CommonLibrary.MetaModels.ModelDrivenActions;
using Fenlalio.CommonLibrary.MetaModels.TreeModel;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.ViewActions.PHRV;
using Fenlalio.CommonLibrary.MvcLib.Common.ViewActions.PHVA;
using Fenlalio.CommonLibrary.MvcLib.Common.ViewActions.PPHRV;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementExtensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.ArchiveClient.DocumentAccessRights;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the controller for the <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.RequestAmendmentView"/>.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Initializes the view element <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.ViewGenerated.RequestAmendmentViewGenerated.RequestAmendmentViewGeneratedElements.tdCell1"/> with id cell1.
        /// </summary>
        /// <param name="parent">A view parent element. If null is passed then has no parent.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRepeaterChanges">idx</param>
        /// <returns>A <see cref="T:Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> view element with id cell1.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The local is assigned before its children are built so the cell itself can be passed
            // as the parent of its child image.
            MVCViewTableCell cell1 = new MVCViewTableCell(null)
                           {
                               Controller = this,
                               Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpenReplies_trChangedDateForOpenReplies_{0}_tdCell1", rowIdxRepeaterChanges),
                               ParentElement = parent,
                   
                           };
            cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>
                                                    {
                                                        InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell1ImgChangeElement(cell1, item, rowIdxRepeaterChanges),
						
                                                    };
            return cell1;
        }

        
        
        /// <summary>
        /// Initializes the view element <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.ViewGenerated.RequestAmendmentViewGenerated.RequestAmendmentViewGeneratedElements.imgImgChange"/> with id imgImgChange.
        /// </summary>
        /// <param name="parent">A view parent element. If null is passed then has no parent.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRepeaterChanges">idx</param>
        /// <returns>A <see cref="T:Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage"/> view element with id imgImgChange.</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image id extends the cell id with _imgImgChange, keeping the row index so each
            // row's icon has its own id.
            MVCViewImage imgChange;
            return imgChange = new MVCViewImage(null)
                           {
                               Controller = this,
                               Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpenReplies_trChangedDateForOpenReplies_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                               ParentElement = parent,
                   
                               Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
						
                           };
        }

        
        
        /// <summary>
        /// Initializes the view element <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.ViewGenerated.RequestAmendmentViewGenerated.RequestAmendmentViewGeneratedElements.tdCell2"/> with id cell2.
        /// </summary>
        /// <param name="parent">A view parent element. If null is passed then has no parent.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRepeaterChanges">idx</param>
        /// <returns>A <see cref="T:Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> view element with id cell2.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell is assigned before its children are built so the span it contains can point
            // back to it as its parent.
            MVCViewTableCell cell2 = new MVCViewTableCell(null)
                           {
                               Controller = this,
                               Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpenReplies_trChangedDateForOpenReplies_{0}_tdCell2", rowIdxRepeaterChanges),
                               ParentElement = parent,
                   
                           };
            cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>
                                                    {
                                                        InitializeTheRequestsLimitDateForOpeningGenElement(cell2, item, rowIdxRepeaterChanges),
						
                                                    };
            return cell2;
        }

        
        
        /// <summary>
        /// Initializes the view element <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.ViewGenerated.RequestAmendmentViewGenerated.RequestAmendmentViewGeneratedElements.spnTheRequestsLimitDateForOpeningGen"/> with id spnTheRequestsLimitDateForOpeningGen@.
        /// </summary>
        /// <param name="parent">A view parent element. If null is passed then has no parent.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRepeaterChanges">idx</param>
        /// <returns>A <see cref="T:Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> view element with id spnTheRequestsLimitDateForOpeningGen@.</returns>
        public virtual MVCViewSpan InitializeTheRequestsLimitDateForOpeningGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
				
          	// HelpText and Title share this one wrapper, while Text gets its own instance with the
          	// same format string; editing the sentence means changing both literals.
          	StringFormatValueWrapper helptext = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's limit date for opening replies was changed to {0}"), 
                Values = new CustomList<IValueWrapper<string>>
                            { 
				FormatToHowLongDateTimePattern((item.Value as RequestAmendmentDetailModelGenerated).NewValue), }};
                // The resource key ends in "@" and the element id appends the row index, so each
                // repeated row gets a unique id such as spnTheRequestsLimitDateForOpeningGen_3 for
                // row 3.
                var spnTheRequestsLimitDateForOpeningGen = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsLimitDateForOpeningGen@")
                           {
                               Controller = this,
                               Id = string.Format("spnTheRequestsLimitDateForOpeningGen_{0}", rowIdxRepeaterChanges),
                               ParentElement = parent,
							
							   HelpText = helptext,
							   Title = helptext,
                               Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's limit date for opening replies was changed to {0}"), 
                                                       Values = new CustomList<IValueWrapper<string>>
                                                               { 
				                                  FormatToHowLongDateTimePattern((item.Value as RequestAmendmentDetailModelGenerated).NewValue), } },
							
                           };

			// The data-sentencevalues attribute carries the same values as Text, one entry per {n}
			// placeholder in order, so the client side can rebuild the sentence; an empty string
			// stands in for a value that has none.
			if (spnTheRequestsLimitDateForOpeningGen.Text is StringFormatValueWrapper)
			{
					// NewValue is formatted up to three times here; the HasValue check falls back
					// to an empty string so a missing date serializes as "" instead of failing on
					// Value.
					var sentencePartsList = new List<object>()
									{
										new { Name = string.Empty, Value = FormatToHowLongDateTimePattern((item.Value as RequestAmendmentDetailModelGenerated).NewValue).HasValue ? FormatToHowLongDateTimePattern((item.Value as RequestAmendmentDetailModelGenerated).NewValue).Value.ToString(): string.Empty, }
									};
					// The list is serialized with the HTML attribute helper so the JSON can sit
					// inside an attribute value.
					spnTheRequestsLimitDateForOpeningGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePartsList);
			}
				
				// The span is returned with its attributes already set; callers add it to the cell
				// as is.
				return spnTheRequestsLimitDateForOpeningGen;
        }
        
        
        /// <summary>
        /// Initializes the view element <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.ViewGenerated.RequestAmendmentViewGenerated.RequestAmendmentViewGeneratedElements.trChangedDateForOpeningEnvelopes"/> with id trChangedDateForOpeningEnvelopes.
        /// </summary>
        /// <param name="parent">A view parent element. If null is passed then has no parent.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRepeaterChanges">idx</param>
        /// <returns>A <see cref="T:Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow"/> view element with id trChangedDateForOpeningEnvelopes.</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesElement(
            MVCViewElement parent,RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row variable is assigned before its cells are built, letting both cells receive
            // the row as their parent.
            MVCViewTableRow trChangedDateForOpeningEnvelopes = new MVCViewTableRow(null)
                                                {
                                                    Controller = this,
                                                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpeningEnvelopes_trChangedDateForOpeningEnvelopes_{0}", rowIdxRepeaterChanges),
                                                    ParentElement = parent,
                                        
                                                    };
            trChangedDateForOpeningEnvelopes.Cells = new MVCViewTableCellCollection
                                                                {
                                                                    InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell1Element(trChangedDateForOpeningEnvelopes, item, rowIdxRepeaterChanges),
                                                                    InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell2Element(trChangedDateForOpeningEnvelopes, item, rowIdxRepeaterChanges),
							
                                                                };
            return trChangedDateForOpeningEnvelopes;
        }
        
        /// <summary>
        /// Initializes the view element <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.ViewGenerated.RequestAmendmentViewGenerated.RequestAmendmentViewGeneratedElements.tdCell1"/> with id cell1.
        /// </summary>
        /// <param name="parent">A view parent element. If null is passed then has no parent.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRepeaterChanges">idx</param>
        /// <returns>A <see cref="T:Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> view element with id cell1.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same parent-passing pattern as the other cells: the variable is assigned first and
            // then handed to the child image.
            MVCViewTableCell cell1 = new MVCViewTableCell(null)
                           {
                               Controller = this,
                               Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpeningEnvelopes_trChangedDateForOpeningEnvelopes_{0}_tdCell1", rowIdxRepeaterChanges),
                               ParentElement = parent,
                   
                           };
            cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>
                                                    {
                                                        InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell1ImgChangeElement(cell1, item, rowIdxRepeaterChanges),
						
                                                    };
            return cell1;
        }

        
        
        /// <summary>
        /// Initializes the view element <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.ViewGenerated.RequestAmendmentViewGenerated.RequestAmendmentViewGeneratedElements.imgImgChange"/> with id imgImgChange.
        /// </summary>
        /// <param name="parent">A view parent element. If null is passed then has no parent.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRepeaterChanges">idx</param>
        /// <returns>A <see cref="T:Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage"/> view element with id imgImgChange.</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Both amendment kinds use the same pencil icon; only the id differs, which keeps
            // icons from different row kinds distinct.
            MVCViewImage imgChange;
            return imgChange = new MVCViewImage(null)
                           {
                               Controller = this,
                               Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpeningEnvelopes_trChangedDateForOpeningEnvelopes_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                               ParentElement = parent,
                   
                               Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
						
                           };
        }

        
        
        /// <summary>
        /// Initializes the view element <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.ViewGenerated.RequestAmendmentViewGenerated.RequestAmendmentViewGeneratedElements.tdCell2"/> with id cell2.
        /// </summary>
        /// <param name="parent">A view parent element. If null is passed then has no parent.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRepeaterChanges">idx</param>
        /// <returns>A <see cref="T:Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> view element with id cell2.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The envelope sentence comes first and the second span follows it in this cell; child
            // order here is the order they appear on the page.
            MVCViewTableCell cell2 = new MVCViewTableCell(null)
                           {
                               Controller = this,
                               Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpeningEnvelopes_trChangedDateForOpeningEnvelopes_{0}_tdCell2", rowIdxRepeaterChanges),
                               ParentElement = parent,
                   
                           };
            cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>
                                                    {
                                                        InitializeOpeningEnvelopeChangedDateElement(cell2, item, rowIdxRepeaterChanges),
InitializeTheRequestsDateForOpeningEnvelGenElement(cell2, item, rowIdxRepeaterChanges),
						
                                                    };
            return cell2;
        }

        
        
        /// <summary>
        /// Initializes the view element <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Views.ViewGenerated.RequestAmendmentViewGenerated.RequestAmendmentViewGeneratedElements.spnOpeningEnvelopeChangedDate"/> with id spnOpeningEnvelopeChangedDate@.
        /// </summary>
        /// <param name="parent">A view parent element. If null is passed then has no parent.</param>
        /// <param name="item">The value node.</param>
        /// <param name="rowIdxRepeaterChanges">idx</param>
        /// <returns>A <see cref="T:Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> view element with id spnOpeningEnvelopeChangedDate@.</returns>
        public virtual MVCViewSpan InitializeOpeningEnvelopeChangedDateElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
				
          	// The same format string and values are built twice, once for HelpText and Title and
          	// once for Text; a wording change must be made in both or the tooltip and the visible
          	// sentence will differ.
          	StringFormatValueWrapper helptext = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The opening date of '{0}' was changed to '{1}'."), 
                Values = new CustomList<IValueWrapper<string>>
                            { 
				(item.Value as RequestAmendmentDetailModelGenerated).AuxiliaryText, 
				FormatToHowLongDateTimePattern((item.Value as RequestAmendmentDetailModelGenerated).NewValue), }};
                // The id carries the repeater row index, so rows stay distinguishable on the page,
                // for example spnOpeningEnvelopeChangedDate_0 for the first change.
                var spnOpeningEnvelopeChangedDate = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnOpeningEnvelopeChangedDate@")
                           {
                               Controller = this,
                               Id = string.Format("spnOpeningEnvelopeChangedDate_{0}", rowIdxRepeaterChanges),
                               ParentElement = parent,
							
							   HelpText = helptext,
							   Title = helptext,
                               IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value as RequestAmendmentDetailModelGenerated).AuxiliaryText != null),
                               Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The opening date of '{0}' was changed to '{1}'."), 
                                                       Values = new CustomList<IValueWrapper<string>>
                                                               { 
				                                ((RequestAmendmentDetailModelGenerated)(item.Value)).AuxiliaryText, 
				FormatToHowLongDateTimePattern((item.Value as RequestAmendmentDetailModelGenerated).NewValue), } },
							
                           };

			// Each anonymous entry must stay in placeholder order: the first is the envelope name
			// for {0}, the second the formatted date for {1}. Reordering the Values list in Text
			// without reordering this list makes the attribute disagree with the shown sentence.
			if (spnOpeningEnvelopeChangedDate.Text is StringFormatValueWrapper)
			{
					// AuxiliaryText is read without its visibility check, so this list is built
					// even for rows that will be hidden.
					var sentencePartsList = new List<object>()
									{
										new { Name = string.Empty, Value = (item.Value as RequestAmendmentDetailModelGenerated).AuxiliaryText.HasValue ? (item.Value as RequestAmendmentDetailModelGenerated).AuxiliaryText.Value.ToString(): string.Empty, },
				new { Name = string.Empty, Value = FormatToHowLongDateTimePattern((item.Value as RequestAmendmentDetailModelGenerated).NewValue).HasValue ? FormatToHowLongDateTimePattern((item.Value as RequestAmendmentDetailModelGenerated).NewValue).Value.ToString(): string.Empty, }
									};
					// Serialized the same way as the deadline row, so client code can read both
					// row kinds with one parser.
					spnOpeningEnvelopeChangedDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePartsList);
			}
				
				// Returned whether visible or not; hiding is left to the IsVisible wrapper at
				// render time.
				return spnOpeningEnvelopeChangedDate;
        }
        

        
        
    }
}
