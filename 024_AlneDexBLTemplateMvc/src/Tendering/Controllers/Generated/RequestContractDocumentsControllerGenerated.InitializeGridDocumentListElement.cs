	/// Generated content. The file and content will be overwritten when re-generating code. DO NOT WRITE CUSTOM CODE.
	
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Localization;
	using Fenlalio.CommonLibrary.Common.Xml;
	using Fenlalio.CommonLibrary.DocumentManager;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Attributes;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.Translator.Services.Contracts;
	namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
	{
		public abstract partial class RequestContractDocumentsControllerGenerated:ProcedureDocumentControllerBase<RequestContractDocumentsModel>
		{
			/// <summary>
			/// Builds, once per controller instance, the multi-select grid of contract documents
			/// and registers it under "GridDocumentList". The grid is bound to
			/// Model.DocumentList.Value.ContractDocuments, gets its header columns in display
			/// order, and gets a row creator that hands each item of that collection to
			/// CreateGridDocumentListRow. The three image methods below each build one per-row
			/// amendment marker (added, removed, changed). Each is parented to the amendment column
			/// element passed in and given an Id suffixed with the row index, so ids differ between
			/// rows. Visibility here is held in delegates, so it is worked out from the model each
			/// time it is read, not when the element is built.
			/// </summary>
			public virtual void InitializeGridDocumentListElement()
			{
				// The null check makes repeated calls harmless: later calls keep the grid already
				// built instead of adding a second set of header columns and registering the grid
				// again.
				if (this._grdGridDocumentList == null)
				{
					// One empty wrapper instance is shared by HelpText and Title below, so both
					// start empty.
					StringValueWrapper StringValueWrapper2 = new StringValueWrapper("");
					RequestContractDocumentsControllerGenerated gridRequestContractDocumentsControllerGenerated = this;
					MVCViewGrid grdViewGridDocumentList = new MVCViewGrid("BusinessLine.Tendering.RequestContractDocuments.grdGridDocumentList");
					grdViewGridDocumentList.Controller = this;
					grdViewGridDocumentList.Id = "grdGridDocumentList";
					// ValueNode is a lambda, so the collection is read from the current Model each
					// time the grid asks for it, not fixed at build time.
					grdViewGridDocumentList.ValueNode = () => this.Model.DocumentList.Value.ContractDocuments;
					grdViewGridDocumentList.ParentElement = this._fdsDocumentListP2Gen;
					grdViewGridDocumentList.HelpText = StringValueWrapper2;
					grdViewGridDocumentList.Title = StringValueWrapper2;
					grdViewGridDocumentList.TableCssClass = "VortalGrid";
					grdViewGridDocumentList.IsSelectable = true;
					grdViewGridDocumentList.IsMultiSelection = true;
					// The field is assigned before any column is added because every following Add
					// goes through this._grdGridDocumentList.
					gridRequestContractDocumentsControllerGenerated._grdGridDocumentList = grdViewGridDocumentList;
					// Columns appear in the order they are added: check, amendment images, name,
					// classification, description, public, paid, signatures, then download, edit
					// and detail. Only this check column gets a fixed width, 5%.
					MVCViewGridHeaderColumn thCheckElement = new MVCViewGridHeaderColumn("checkHeaderColumn");
					thCheckElement.Id = "grdGridDocumentList_thCheck";
					thCheckElement.Text = new StringValueWrapper(string.Empty);
					thCheckElement.DisplayOrderBy = false;
					thCheckElement.Width = new Unit("5%");
					this._grdGridDocumentList.HeaderColumns.Add(thCheckElement);
					MVCViewGridHeaderColumn thAmendmentImagesElement = new MVCViewGridHeaderColumn(null);
					thAmendmentImagesElement.Id = "grdGridDocumentList_thAmendmentImages";
					thAmendmentImagesElement.Text = new StringValueWrapper(string.Empty);
					// The amendment images column shows only while the current perspective equals
					// RequestContractDocumentsPerspectiveEnum.Amendment. In any other perspective
					// the delegate yields false and the header is hidden.
					thAmendmentImagesElement.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentPerspective.Equals(RequestContractDocumentsPerspectiveEnum.Amendment));
					thAmendmentImagesElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thAmendmentImagesElement);
					MVCViewGridHeaderColumn thColumnDocumentNameP2GenElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestContractDocuments.tdColumnDocumentNameP2Gen@");
					thColumnDocumentNameP2GenElement.Id = "grdGridDocumentList_thColumnDocumentName";
					thColumnDocumentNameP2GenElement.Text = new StringValueWrapper("Name");
					thColumnDocumentNameP2GenElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thColumnDocumentNameP2GenElement);
					MVCViewGridHeaderColumn thDCDescColElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestContractDocuments.tdDCDescCol@");
					thDCDescColElement.Id = "grdGridDocumentList_thDCDescCol";
					thDCDescColElement.Text = new StringValueWrapper("Doc Classification");
					thDCDescColElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thDCDescColElement);
					MVCViewGridHeaderColumn thColumnDocumentDescriptionP2GenElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestContractDocuments.tdColumnDocumentDescriptionP2Gen@");
					thColumnDocumentDescriptionP2GenElement.Id = "grdGridDocumentList_thColumnDocumentDescription";
					thColumnDocumentDescriptionP2GenElement.Text = new StringValueWrapper("Description");
					thColumnDocumentDescriptionP2GenElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thColumnDocumentDescriptionP2GenElement);
					MVCViewGridHeaderColumn thColumnDocumentIsPublicP2GenElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestContractDocuments.tdColumnDocumentIsPublicP2Gen@");
					thColumnDocumentIsPublicP2GenElement.Id = "grdGridDocumentList_thColumnDocumentIsPublic";
					thColumnDocumentIsPublicP2GenElement.Text = new StringValueWrapper("Is Public?");
					thColumnDocumentIsPublicP2GenElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thColumnDocumentIsPublicP2GenElement);
					MVCViewGridHeaderColumn thColumnDocumentIsPaidP2GenElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestContractDocuments.tdColumnDocumentIsPaidP2Gen@");
					thColumnDocumentIsPaidP2GenElement.Id = "grdGridDocumentList_thColumnDocumentIsPaid";
					thColumnDocumentIsPaidP2GenElement.Text = new StringValueWrapper("Is Paid?");
					// IsPaid is nullable, and the HasValue test makes null count as not paid. The
					// header shows only when IsPaid is exactly true, so both null and false hide
					// it.
					thColumnDocumentIsPaidP2GenElement.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DocumentList.Value.IsPaid.HasValue && this.Model.DocumentList.Value.IsPaid.Value.Equals(true));
					thColumnDocumentIsPaidP2GenElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thColumnDocumentIsPaidP2GenElement);
					MVCViewGridHeaderColumn thColumnSignP2GenElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestContractDocuments.tdColumnSignP2Gen@");
					thColumnSignP2GenElement.Id = "grdGridDocumentList_thColumnSign";
					thColumnSignP2GenElement.Text = new StringValueWrapper("Signatures");
					thColumnSignP2GenElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thColumnSignP2GenElement);
					// The download, edit and detail headers take a null key and empty text, so
					// they render with no caption. Only their Ids tell them apart.
					MVCViewGridHeaderColumn thColumnDownloadDocumentElement = new MVCViewGridHeaderColumn(null);
					thColumnDownloadDocumentElement.Id = "grdGridDocumentList_thColumnDownloadDocument";
					thColumnDownloadDocumentElement.Text = new StringValueWrapper(string.Empty);
					thColumnDownloadDocumentElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thColumnDownloadDocumentElement);
					MVCViewGridHeaderColumn thColumnEditDocumentElement = new MVCViewGridHeaderColumn(null);
					thColumnEditDocumentElement.Id = "grdGridDocumentList_thColumnEditDocument";
					thColumnEditDocumentElement.Text = new StringValueWrapper(string.Empty);
					thColumnEditDocumentElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thColumnEditDocumentElement);
					MVCViewGridHeaderColumn thColumnDetailDocumentElement = new MVCViewGridHeaderColumn(null);
					thColumnDetailDocumentElement.Id = "grdGridDocumentList_thColumnDetailDocument";
					thColumnDetailDocumentElement.Text = new StringValueWrapper(string.Empty);
					thColumnDetailDocumentElement.DisplayOrderBy = false;
					this._grdGridDocumentList.HeaderColumns.Add(thColumnDetailDocumentElement);
					// CreateGridDocumentListRow is wrapped as the per-item callback that the
					// collection rows creator below uses to build each row.
					MVCViewGridRowCreator<ContractDocumentModelValueNode> rowCreator = new MVCViewGridRowCreator<ContractDocumentModelValueNode>(CreateGridDocumentListRow);
					// Unlike the ValueNode lambda, the collection argument here is evaluated once,
					// at this call, and handed to the rows creator.
					this._grdGridDocumentList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractDocumentModelValueNode, ContractDocumentModel>(this.Model.DocumentList.Value.ContractDocuments, rowCreator);
					// NodeId is set only when the document list has a value and its
					// ContractDocuments collection is non-null and enabled. Otherwise the node
					// keeps whatever identifier it already had. The Name links the node to the
					// grid Id "grdGridDocumentList".
					if (this.Model.DocumentList.HasValue && this.Model.DocumentList.Value.ContractDocuments != null && this.Model.DocumentList.Value.ContractDocuments.IsEnabled)
					this.Model.DocumentList.Value.ContractDocuments.NodeId = new MVCViewElementNodeIdentifier(this.Model.DocumentList.Value.ContractDocuments)
					{
						Name = "grdGridDocumentList"
					};
					// The registration key "GridDocumentList" is not the grid Id
					// "grdGridDocumentList". Lookups by key must use the shorter name.
					base.AddViewElementInstance("GridDocumentList", this._grdGridDocumentList);
				}
			}
			/// <summary>
			/// Builds the "added on this amendment" marker for one row. With rowIdxGridDocumentList
			/// 3, for example, the Id is "imgImageAdded_3". The visibility delegate captures item,
			/// so the flag on that row's value is read when visibility is asked, not now. The image
			/// shows only when AddedOnAmendment is present and its inner Value.Value is true;
			/// absent or false hides it.
			/// </summary>
			public virtual MVCViewImage InitializeImageAddedElement(MVCViewElement amendmentImagesColumn, ContractDocumentModelValueNode item, Int32 rowIdxGridDocumentList)
			{
				// Despite its name, this wrapper is the tooltip text. The same instance serves as
				// both HelpText and Title. Alt gets its own wrapper with the same text, so
				// changing the wording means editing both strings.
				StringValueWrapper ErrorMessageStringValueWrapper = new StringValueWrapper("This document was added on the current amendment");
				MVCViewImage imgViewImageAdded = new MVCViewImage("BusinessLine.Tendering.RequestContractDocuments.imgImageAdded@Alt");
				imgViewImageAdded.Controller = this;
				imgViewImageAdded.Id = String.Format("imgImageAdded_{0}", rowIdxGridDocumentList);
				imgViewImageAdded.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.AddedOnAmendment.HasValue && item.Value.AddedOnAmendment.Value.Value.Equals(true));
				imgViewImageAdded.Alt = new StringValueWrapper("This document was added on the current amendment");
				imgViewImageAdded.ParentElement = amendmentImagesColumn;
				imgViewImageAdded.HelpText = ErrorMessageStringValueWrapper;
				imgViewImageAdded.Title = ErrorMessageStringValueWrapper;
				// GenerateContentUrl turns the relative content path into the image URL once, when
				// the element is built. The path uses backslashes as written.
				imgViewImageAdded.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\plus.png"));
				return imgViewImageAdded;
			}
			/// <summary>
			/// Builds the "removed on this amendment" marker for one row with the same pattern as
			/// the added marker. The Id is "imgImageCancelled_" plus the row index. The image shows
			/// only when CancelledOnAmendment is present and true, and its source is the cross
			/// icon.
			/// </summary>
			public virtual MVCViewImage InitializeImageCancelledElement(MVCViewElement amendmentImagesColumn, ContractDocumentModelValueNode item, Int32 rowIdxGridDocumentList)
			{
				// This one wrapper supplies both HelpText and Title. Alt repeats the same sentence
				// in a separate wrapper.
				StringValueWrapper ErrorMessageStringValueWrapper = new StringValueWrapper("This document was removed on the current amendment");
				MVCViewImage imgViewImageCancelled = new MVCViewImage("BusinessLine.Tendering.RequestContractDocuments.imgImageCancelled@Alt");
				imgViewImageCancelled.Controller = this;
				imgViewImageCancelled.Id = String.Format("imgImageCancelled_{0}", rowIdxGridDocumentList);
				imgViewImageCancelled.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.CancelledOnAmendment.HasValue && item.Value.CancelledOnAmendment.Value.Value.Equals(true));
				imgViewImageCancelled.Alt = new StringValueWrapper("This document was removed on the current amendment");
				imgViewImageCancelled.ParentElement = amendmentImagesColumn;
				imgViewImageCancelled.HelpText = ErrorMessageStringValueWrapper;
				imgViewImageCancelled.Title = ErrorMessageStringValueWrapper;
				imgViewImageCancelled.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"));
				return imgViewImageCancelled;
			}
			/// <summary>
			/// Builds the "changed on this amendment" marker for one row, again with the same
			/// pattern. The Id is "imgImageChanged_" plus the row index. The image shows only when
			/// ChangedOnAmendment is present and true, and its source is the pencil icon.
			/// </summary>
			public virtual MVCViewImage InitializeImageChangedElement(MVCViewElement amendmentImagesColumn, ContractDocumentModelValueNode item, Int32 rowIdxGridDocumentList)
			{
				// Shared by HelpText and Title. The Alt text is a separate copy of this sentence,
				// so keep the two in step when editing.
				StringValueWrapper ErrorMessageStringValueWrapper = new StringValueWrapper("This document was changed on the current amendment");
				MVCViewImage imgViewImageChanged = new MVCViewImage("BusinessLine.Tendering.RequestContractDocuments.imgImageChanged@Alt");
				imgViewImageChanged.Controller = this;
				imgViewImageChanged.Id = String.Format("imgImageChanged_{0}", rowIdxGridDocumentList);
				imgViewImageChanged.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ChangedOnAmendment.HasValue && item.Value.ChangedOnAmendment.Value.Value.Equals(true));
				imgViewImageChanged.Alt = new StringValueWrapper("This document was changed on the current amendment");
				imgViewImageChanged.ParentElement = amendmentImagesColumn;
				imgViewImageChanged.HelpText = ErrorMessageStringValueWrapper;
				imgViewImageChanged.Title = ErrorMessageStringValueWrapper;
				imgViewImageChanged.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
				return imgViewImageChanged;
			}
		}
	}
