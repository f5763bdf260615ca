/*
 * Builds the icon cell of one message row in the errors-and-omissions list: a narrow, top-aligned
 * table cell holding a fixed set of mail-state images. The cell method creates the cell, then
 * calls each image initializer with the same message node and row indices and adds the results as
 * children in a fixed order. Each image gets its own visibility check against the message's
 * MessageState and, for New and Read, its IsReply flag. The New and Read icons pair each state
 * with a reply flag value, so only one of those four matches a given message.
 */
using AlneDex.BusinessItemLibrary.MVC.Common;
using AlneDex.BusinessItemLibrary.MVC.Common.Models;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.DataTypes;
using Newtonsoft.Json;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
		
		/// <summary>
		/// Both row indices feed the element ids, so every cell and image stays unique across
		/// nested repeats of widgets and messages; parent is the enclosing row element and becomes
		/// ParentElement.
		/// </summary>
		public virtual MVCViewTableCell InitializeMessageErrorsAndOmissionsElementsMessageRowIconCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// Id puts the widget index first, e.g. rowIdxWidgets 2 and rowIdxErrorsAndOmissions 5
			// give "rpteMessageErrorsAndOmissionsElements_2_trMessageRow_5_tdIconCell"; the 1%
			// width keeps the column as narrow as its icons.
			MVCViewTableCell returnValue = new MVCViewTableCell((string)null)
				{
					
						Controller = this,
						Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdIconCell", rowIdxWidgets, rowIdxErrorsAndOmissions),
						CssClass = "AlignTop",
						Width = new System.Web.UI.WebControls.Unit("1%"),
						ParentElement = parent
				};
			// The cell gets a fresh child collection before the Add calls below, and the children
			// keep the order in which they are added.
			returnValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Each image is built with the new cell as its parent, not the row, so its
			// ParentElement points at this cell.
			MVCViewImage elementOfReturnValuePosition1 = InitializeNewMessageIcon3P2GenElement(returnValue,errorsAndOmissionsItem,rowIdxErrorsAndOmissions,item, rowIdxWidgets);
			returnValue.ChildElements.Add(elementOfReturnValuePosition1);
			MVCViewImage elementOfReturnValuePosition2 = InitializeNewMessageReplyIcon3P2GenElement(returnValue,errorsAndOmissionsItem,rowIdxErrorsAndOmissions,item, rowIdxWidgets);
			returnValue.ChildElements.Add(elementOfReturnValuePosition2);
			MVCViewImage elementOfReturnValuePosition3 = InitializeReadMessageIcon3P2GenElement(returnValue,errorsAndOmissionsItem,rowIdxErrorsAndOmissions,item, rowIdxWidgets);
			returnValue.ChildElements.Add(elementOfReturnValuePosition3);
			MVCViewImage elementOfReturnValuePosition4 = InitializeReadMessageReplyIcon3P2GenElement(returnValue,errorsAndOmissionsItem,rowIdxErrorsAndOmissions,item, rowIdxWidgets);
			returnValue.ChildElements.Add(elementOfReturnValuePosition4);
			MVCViewImage elementOfReturnValuePosition5 = InitializeSentMessageIcon2P2GenElement(returnValue,errorsAndOmissionsItem,rowIdxErrorsAndOmissions,item, rowIdxWidgets);
			returnValue.ChildElements.Add(elementOfReturnValuePosition5);
			MVCViewImage elementOfReturnValuePosition6 = InitializeDraftMessageIcon2P2GenElement(returnValue,errorsAndOmissionsItem,rowIdxErrorsAndOmissions,item, rowIdxWidgets);
			returnValue.ChildElements.Add(elementOfReturnValuePosition6);
			return returnValue;
		}
		
		
		/// <summary>
		/// Image for a new message that is not a reply; its id uses the same widget-then-message
		/// index order as the cell, e.g. "imgNewMessageIcon3P2Gen_2_5".
		/// </summary>
		public virtual MVCViewImage InitializeNewMessageIcon3P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One wrapper instance is shared by HelpText and Title, so both show the same tooltip
			// text.
			StringValueWrapper stringValueWrapperForTooltip = new StringValueWrapper("New");
			MVCViewImage returnValue = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgNewMessageIcon3P2Gen@@Alt")
				{
					
						Controller = this,
						Id = string.Format("imgNewMessageIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
						CssClass = "WidgetIcon",
						IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
						{
							 

							// The check sits in a delegate, so it reads the captured message node
							// when the wrapper invokes it, not when the image is built. Because &&
							// short-circuits, IsReply is read only once the state equals New; at
							// that point IsReply must hold a value, since .Value.Value on an empty
							// nullable throws InvalidOperationException.
							return object.Equals((errorsAndOmissionsItem.Value.MessageState)
					.Value, MessageStateDataContract.New) && !(errorsAndOmissionsItem.Value.IsReply)
					.Value.Value;
						}),
						Alt = new StringValueWrapper("New"),
						ParentElement = parent,
						HelpText = stringValueWrapperForTooltip,
						Title = stringValueWrapperForTooltip
				};
			((MVCViewImage)returnValue).Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\Mail\new.png"));
			// Source is assigned after the initializer, using the base controller's content URL
			// helper on a path relative to the content folder.
			MVCViewImage elementResult = returnValue;
			return elementResult;
		}
		
		
		/// <summary>
		/// Counterpart of the new-message icon for replies: same New state test, but IsReply must
		/// be true, so for any one New message only one of the two shows.
		/// </summary>
		public virtual MVCViewImage InitializeNewMessageReplyIcon3P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			StringValueWrapper stringValueWrapperForTooltip = new StringValueWrapper("New Reply");
			MVCViewImage returnValue = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgNewMessageReplyIcon3P2Gen@@Alt")
				{
					
						Controller = this,
						Id = string.Format("imgNewMessageReplyIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
						CssClass = "WidgetIcon",
						IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
						{
							 

							// Same short-circuit rule as the non-reply check: IsReply is read only
							// for New messages and must then hold a value.
							return object.Equals((errorsAndOmissionsItem.Value.MessageState)
					.Value, MessageStateDataContract.New) && (errorsAndOmissionsItem.Value.IsReply)
					.Value.Value;
						}),
						Alt = new StringValueWrapper("New Reply"),
						ParentElement = parent,
						HelpText = stringValueWrapperForTooltip,
						Title = stringValueWrapperForTooltip
				};
			((MVCViewImage)returnValue).Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\Mail\newReply.png"));
			MVCViewImage elementResult = returnValue;
			return elementResult;
		}
		
		
		/// <summary>
		/// Image for a read message that is not a reply; it differs from the new-message icon only
		/// in the state compared, the id prefix, the texts and the image path.
		/// </summary>
		public virtual MVCViewImage InitializeReadMessageIcon3P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			StringValueWrapper stringValueWrapperForTooltip = new StringValueWrapper("Read");
			MVCViewImage returnValue = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgReadMessageIcon3P2Gen@@Alt")
				{
					
						Controller = this,
						Id = string.Format("imgReadMessageIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
						CssClass = "WidgetIcon",
						IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
						{
							 

							// Visible when MessageState equals Read and IsReply is false; IsReply
							// is read only after the state matches, and must then hold a value.
							return object.Equals((errorsAndOmissionsItem.Value.MessageState)
					.Value, MessageStateDataContract.Read) && !(errorsAndOmissionsItem.Value.IsReply)
					.Value.Value;
						}),
						Alt = new StringValueWrapper("Read"),
						ParentElement = parent,
						HelpText = stringValueWrapperForTooltip,
						Title = stringValueWrapperForTooltip
				};
			((MVCViewImage)returnValue).Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\Mail\read.png"));
			MVCViewImage elementResult = returnValue;
			return elementResult;
		}
		
		
		/// <summary>
		/// Reply variant of the read icon, shown with the same Read state test when IsReply is
		/// true.
		/// </summary>
		public virtual MVCViewImage InitializeReadMessageReplyIcon3P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			StringValueWrapper stringValueWrapperForTooltip = new StringValueWrapper("Read Reply");
			MVCViewImage returnValue = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgReadMessageReplyIcon3P2Gen@@Alt")
				{
					
						Controller = this,
						Id = string.Format("imgReadMessageReplyIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
						CssClass = "WidgetIcon",
						IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
						{
							 

							// With the non-reply read check, this splits every Read message by its
							// reply flag, so exactly one of the two read icons applies.
							return object.Equals((errorsAndOmissionsItem.Value.MessageState)
					.Value, MessageStateDataContract.Read) && (errorsAndOmissionsItem.Value.IsReply)
					.Value.Value;
						}),
						Alt = new StringValueWrapper("Read Reply"),
						ParentElement = parent,
						HelpText = stringValueWrapperForTooltip,
						Title = stringValueWrapperForTooltip
				};
			((MVCViewImage)returnValue).Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\Mail\readReply.png"));
			MVCViewImage elementResult = returnValue;
			return elementResult;
		}
		
		
		/// <summary>
		/// Image for a sent message; unlike the New and Read icons it does not look at the reply
		/// flag, so sent replies and sent originals share this one icon.
		/// </summary>
		public virtual MVCViewImage InitializeSentMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			StringValueWrapper stringValueWrapperForTooltip = new StringValueWrapper("Sent");
			MVCViewImage returnValue = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgSentMessageIcon2P2Gen@@Alt")
				{
					
						Controller = this,
						Id = string.Format("imgSentMessageIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
						CssClass = "WidgetIcon",
						IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
						{
							 

							// Only the state is compared here, so IsReply may be empty for sent
							// messages without the check throwing.
							return object.Equals((errorsAndOmissionsItem.Value.MessageState)
					.Value, MessageStateDataContract.Sent);
						}),
						Alt = new StringValueWrapper("Sent"),
						ParentElement = parent,
						HelpText = stringValueWrapperForTooltip,
						Title = stringValueWrapperForTooltip
				};
			((MVCViewImage)returnValue).Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\Mail\sent.png"));
			MVCViewImage elementResult = returnValue;
			return elementResult;
		}
		
    }
}
