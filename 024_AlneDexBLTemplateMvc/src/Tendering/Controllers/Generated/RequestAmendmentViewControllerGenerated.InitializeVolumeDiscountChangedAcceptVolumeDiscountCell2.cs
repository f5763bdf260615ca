/*
 * Builds the view elements for parts of the changes table in a request amendment view: the second
 * cell of the accept-volume-discount row, and the whole awards-by-article and renewable-contract
 * rows. Each row method creates a table row and fills its Cells by calling a first-cell method,
 * which holds a pencil-exclamation icon, and a second-cell method, which holds a span whose
 * sentence inserts the item's new value. Every element gets this controller, its parent element
 * and an Id that includes the repeater row index, so the same methods serve each repeated row.
 * Each builder calls the next through this and is virtual, so a derived controller can replace one
 * element and keep the rest.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetadataModel;
using Fenlalio.CommonLibrary.Types;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.NavigationModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Cache;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Security.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Security.BackOffice;
using Fenlalio.CommonLibrary.MvcLib.Security.Roles;
using Fenlalio.CommonLibrary.MvcLib.ModelDataBinding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Translator.Cached;
using System.Web;
using Fenlalio.CommonLibrary.Helpers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HelpTextModel;
using AlneDex.Services.Marketplace.Contracts;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the second cell of the accept-volume-discount row, whose only child is the
		/// sentence span. The row index goes into the Id so repeated rows get distinct Ids; for row
		/// 3 the Id ends in _3_tdCell2.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell retControl;
			MVCViewSpan childControl0;

			retControl = new MVCViewTableCell(null);
			retControl.Controller = this;
			retControl.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_{0}_tdCell2", rowIdxRepeaterChanges);
			retControl.ParentElement = parent;
			// The child collection is assigned here, before the Add below uses it.
			retControl.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The span gets this cell as its parent and is also added to the cell's children, so
			// the link is set in both directions.
			childControl0 = this.InitializeTheRequestsFieldAcceptVolumeDiGenElement(retControl, item, rowIdxRepeaterChanges);
			retControl.ChildElements.Add(childControl0);

			return retControl;
		}

		/// <summary>
		/// Builds the span whose sentence reads that the Accept Volume Discount field was changed
		/// to {0}, where {0} comes from item.Value.NewValue. The constructor string is the same for
		/// every row; only the Id varies. For the first row, with index 0, the Id is
		/// spnTheRequestsFieldAcceptVolumeDiGen_0.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAcceptVolumeDiGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewSpan retControl;

			#region Control Attributes
			// HelpText and Title below share this one wrapper instance, so both show the same
			// formatted sentence. Text gets its own wrapper built from the same format string and
			// value.
			StringFormatValueWrapper textWrapperString1 = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The request's field Accept Volume Discount was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue }
			};

			#endregion Control Attributes

			retControl = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptVolumeDiGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsFieldAcceptVolumeDiGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = textWrapperString1,
				Title = textWrapperString1,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The request's field Accept Volume Discount was changed to {0}"),
					Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue }
				}
			};

			// When Text is a format wrapper, the inserted value is also written as JSON into a
			// data-sentencevalues attribute. The JSON is a list with one entry whose label is
			// empty and whose value is the new value as a string.
			if (retControl.Text is StringFormatValueWrapper)
			{
				// If NewValue has no value, the entry's value is an empty string rather than null,
				// so the attribute still holds exactly one entry. Otherwise the entry holds the
				// ToString result of the stored value.
				List<object> subValues = new List<object> { new{ label = string.Empty, value = item.Value.NewValue.HasValue ?  item.Value.NewValue.Value.ToString() : string.Empty } };
				retControl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(subValues);
			}

			return retControl;
		}

		/// <summary>
		/// Builds the awards-by-article change row with two cells. They are added in order, icon
		/// cell first and sentence cell second, and that is their order in the row's Cells
		/// collection.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow retControl;
			MVCViewTableCell childControl0;
			MVCViewTableCell childControl1;

			retControl = new MVCViewTableRow(null);
			retControl.Controller = this;
			retControl.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardsByArticle_trChangedAwardsByArticle_{0}", rowIdxRepeaterChanges);
			retControl.ParentElement = parent;
			// Rows hold their children in Cells, not ChildElements, so the row's collection is
			// assigned here before either Add.
			retControl.Cells = new MVCViewTableCellCollection();

			childControl0 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell1Element(retControl, item, rowIdxRepeaterChanges);
			retControl.Cells.Add(childControl0);

			childControl1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell2Element(retControl, item, rowIdxRepeaterChanges);
			retControl.Cells.Add(childControl1);

			return retControl;
		}

		/// <summary>
		/// Builds the first cell of the awards-by-article row, with the change icon as its only
		/// child. For row 2 its Id ends in _2_tdCell1.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell retControl;
			MVCViewImage childControl0;

			retControl = new MVCViewTableCell(null);
			retControl.Controller = this;
			retControl.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardsByArticle_trChangedAwardsByArticle_{0}_tdCell1", rowIdxRepeaterChanges);
			retControl.ParentElement = parent;
			retControl.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			childControl0 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell1ImgChangeElement(retControl, item, rowIdxRepeaterChanges);
			retControl.ChildElements.Add(childControl0);

			return retControl;
		}

		/// <summary>
		/// Builds the change icon. Its Id extends the cell's Id with _imgImgChange, so for row 2 it
		/// ends in _2_tdCell1_imgImgChange.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage retControl;

			retControl = new MVCViewImage(null);
			retControl.Controller = this;
			retControl.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardsByArticle_trChangedAwardsByArticle_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
			retControl.ParentElement = parent;
			// The relative path under Images\BusinessItemIcons is turned into a content URL by
			// GenerateContentUrl. The renewable-contract row uses the same icon path.
			retControl.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));

			return retControl;
		}

		/// <summary>
		/// Builds the second cell of the awards-by-article row around the sentence span. It follows
		/// the same pattern as the accept-volume-discount cell and differs only in the Id segment
		/// and the span it builds.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardsByArticleChangedAwardsByArticleCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell retControl;
			MVCViewSpan childControl0;

			retControl = new MVCViewTableCell(null);
			retControl.Controller = this;
			retControl.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardsByArticle_trChangedAwardsByArticle_{0}_tdCell2", rowIdxRepeaterChanges);
			retControl.ParentElement = parent;
			retControl.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			childControl0 = this.InitializeTheRequestsFieldAwardsByArticlGenElement(retControl, item, rowIdxRepeaterChanges);
			retControl.ChildElements.Add(childControl0);

			return retControl;
		}

		/// <summary>
		/// Builds the span for the Awards By Article sentence. Its format string, constructor
		/// string and Id prefix differ from the accept-volume-discount span, but both read the
		/// value from item.Value.NewValue in the same way.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAwardsByArticlGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewSpan retControl;

			#region Control Attributes
			// HelpText and Title below share this one wrapper instance; Text gets a second wrapper
			// with the same format string and value.
			StringFormatValueWrapper textWrapperString1 = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The request's field Awards By Article was changed to {0}"),
				Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue }
			};

			#endregion Control Attributes

			retControl = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAwardsByArticlGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsFieldAwardsByArticlGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = textWrapperString1,
				Title = textWrapperString1,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The request's field Awards By Article was changed to {0}"),
					Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue }
				}
			};

			// Writes the inserted value into the data-sentencevalues attribute as a JSON list with
			// one entry and an empty label.
			if (retControl.Text is StringFormatValueWrapper)
			{
				// A missing NewValue becomes an empty string, so the attribute always holds one
				// entry.
				List<object> subValues = new List<object> { new{ label = string.Empty, value = item.Value.NewValue.HasValue ?  item.Value.NewValue.Value.ToString() : string.Empty } };
				retControl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(subValues);
			}

			return retControl;
		}

		/// <summary>
		/// Builds the renewable-contract change row from an icon cell and a second cell, in that
		/// order. The Id segment rpteRenewableContract_trRenewableContract separates these Ids from
		/// those of the other row kinds for the same row index.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow retControl;
			MVCViewTableCell childControl0;
			MVCViewTableCell childControl1;

			retControl = new MVCViewTableRow(null);
			retControl.Controller = this;
			retControl.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRenewableContract_trRenewableContract_{0}", rowIdxRepeaterChanges);
			retControl.ParentElement = parent;
			retControl.Cells = new MVCViewTableCellCollection();

			// The row is passed as the parent of each cell, and each cell is then added to the
			// row's Cells.
			childControl0 = this.InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell1Element(retControl, item, rowIdxRepeaterChanges);
			retControl.Cells.Add(childControl0);

			childControl1 = this.InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell2Element(retControl, item, rowIdxRepeaterChanges);
			retControl.Cells.Add(childControl1);

			return retControl;
		}

		/// <summary>
		/// Builds the first cell of the renewable-contract row, with the change icon as its only
		/// child. For row 0 its Id ends in trRenewableContract_0_tdCell1.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell retControl;
			MVCViewImage childControl0;

			retControl = new MVCViewTableCell(null);
			retControl.Controller = this;
			retControl.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRenewableContract_trRenewableContract_{0}_tdCell1", rowIdxRepeaterChanges);
			retControl.ParentElement = parent;
			retControl.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			childControl0 = this.InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell1ImgChangeElement(retControl, item, rowIdxRepeaterChanges);
			retControl.ChildElements.Add(childControl0);

			return retControl;
		}

		/// <summary>
		/// Builds the renewable-contract change icon. It uses the same icon path as the
		/// awards-by-article row, and its Id adds _imgImgChange to the cell's Id.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRenewableContractRenewableContractCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage retControl;

			retControl = new MVCViewImage(null);
			retControl.Controller = this;
			retControl.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRenewableContract_trRenewableContract_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
			retControl.ParentElement = parent;
			retControl.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));

			return retControl;
		}
	}
}
