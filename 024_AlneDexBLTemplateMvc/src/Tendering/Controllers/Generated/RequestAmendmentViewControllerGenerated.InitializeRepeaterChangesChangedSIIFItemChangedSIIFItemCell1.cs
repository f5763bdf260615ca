using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Translator;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.MetaModel1.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller class for request amendment view
	/// </summary>
	/// <remarks>Generated class, DO NOT EDIT!!! It will be overwritten by the generator and all changes WILL BE LOST</remarks>
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Method for initializing MVCViewTableCell for #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater-->#trChangedSIIFItem row-->#tdCell1 element
		/// </summary>
		/// <param name="parent">Parent element of MVCViewTableCell</param>
		/// <param name="item">Current element of #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater</param>
		/// <param name="rowIdxRepeaterChanges">Index of current row. Used as suffix of row id</param>
		/// <returns>Initialized View element of type MVCViewTableCell</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSIIFItemChangedSIIFItemCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableCell(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSIIFItem_trChangedSIIFItem_{0}_tdCell1", rowIdxRepeaterChanges);
			result.ParentElement = parent;
		    result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    MVCViewImage imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedSIIFItemChangedSIIFItemCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);

		    result.ChildElements.Add(imgChangeElement);

			return result;
		}
		/// <summary>
		/// Method for initializing MVCViewImage for #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater-->#trChangedSIIFItem row-->#tdCell1 element -->#imgImgChange element
		/// </summary>
		/// <param name="parent">Parent element of MVCViewImage</param>
		/// <param name="item">Current element of #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater</param>
		/// <param name="rowIdxRepeaterChanges">Index of current row. Used as suffix of row id</param>
		/// <returns>Initialized View element of type MVCViewImage</returns>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedSIIFItemChangedSIIFItemCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage result = new MVCViewImage(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSIIFItem_trChangedSIIFItem_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
			result.ParentElement = parent;
			result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));

			return result;
		}
		/// <summary>
		/// Method for initializing MVCViewTableCell for #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater-->#trChangedSIIFItem row-->#tdCell2 element
		/// </summary>
		/// <param name="parent">Parent element of MVCViewTableCell</param>
		/// <param name="item">Current element of #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater</param>
		/// <param name="rowIdxRepeaterChanges">Index of current row. Used as suffix of row id</param>
		/// <returns>Initialized View element of type MVCViewTableCell</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSIIFItemChangedSIIFItemCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableCell(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSIIFItem_trChangedSIIFItem_{0}_tdCell2", rowIdxRepeaterChanges);
			result.ParentElement = parent;
		    result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    MVCViewSpan spnTheSIIFItemDocGenElement = InitializeTheSIIFItemDocGenElement(result, item, rowIdxRepeaterChanges);

		    result.ChildElements.Add(spnTheSIIFItemDocGenElement);

			return result;
		}
		/// <summary>
		/// Method for initializing MVCViewSpan for #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater-->#trChangedSIIFItem row-->#tdCell2 element -->#spnTheSIIFItemDocGen element
		/// </summary>
		/// <param name="parent">Parent element of MVCViewSpan</param>
		/// <param name="item">Current element of #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater</param>
		/// <param name="rowIdxRepeaterChanges">Index of current row. Used as suffix of row id</param>
		/// <returns>Initialized View element of type MVCViewSpan</returns>
		public virtual MVCViewSpan InitializeTheSIIFItemDocGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		    MVCViewSpan result;
			StringFormatValueWrapper sentenceFormat = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper(@"A CDP/Vigencias Futura with code {0} was changed"),
                Values = new CustomList<IValueWrapper<string>>
                {
                    item.Value.NewValue
                }
            };
			result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheSIIFItemDocGen@")
			{
				Controller = this,
				Id = string.Format("spnTheSIIFItemDocGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = sentenceFormat,
				Title = sentenceFormat,
				Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper(@"A CDP/Vigencias Futura with code {0} was changed"),
                    Values = new CustomList<IValueWrapper<string>>
                    {
                        item.Value.NewValue
                    }
				},
			};

			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>
				{
					new { SentenceValueKey = string.Empty, TemplateValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
				};
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return result;
		}
		/// <summary>
		/// Method for initializing MVCViewTableRow for #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater-->#trAddedBPINItem row
		/// </summary>
		/// <param name="parent">Parent element of MVCViewTableRow</param>
		/// <param name="item">Current element of #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater</param>
		/// <param name="rowIdxRepeaterChanges">Index of current row. Used as suffix of row id</param>
		/// <returns>Initialized View element of type MVCViewTableRow</returns>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableRow(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedBPINItem_trAddedBPINItem_{0}", rowIdxRepeaterChanges);
			result.ParentElement = parent;
			result.Cells = new MVCViewTableCellCollection();
			var cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell1Element);
			var cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell2Element);

			return result;
		}
		/// <summary>
		/// Method for initializing MVCViewTableCell for #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater-->#trAddedBPINItem row-->#tdCell1 element
		/// </summary>
		/// <param name="parent">Parent element of MVCViewTableCell</param>
		/// <param name="item">Current element of #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater</param>
		/// <param name="rowIdxRepeaterChanges">Index of current row. Used as suffix of row id</param>
		/// <returns>Initialized View element of type MVCViewTableCell</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableCell(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedBPINItem_trAddedBPINItem_{0}_tdCell1", rowIdxRepeaterChanges);
			result.ParentElement = parent;
		    result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    MVCViewImage imgAddedElement = InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell1ImgAddedElement(result, item, rowIdxRepeaterChanges);

		    result.ChildElements.Add(imgAddedElement);

			return result;
		}
		/// <summary>
		/// Method for initializing MVCViewImage for #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater-->#trAddedBPINItem row-->#tdCell1 element -->#imgImgAdded element
		/// </summary>
		/// <param name="parent">Parent element of MVCViewImage</param>
		/// <param name="item">Current element of #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater</param>
		/// <param name="rowIdxRepeaterChanges">Index of current row. Used as suffix of row id</param>
		/// <returns>Initialized View element of type MVCViewImage</returns>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell1ImgAddedElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage result = new MVCViewImage(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedBPINItem_trAddedBPINItem_{0}_tdCell1_imgImgAdded", rowIdxRepeaterChanges);
			result.ParentElement = parent;
			result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\plus.png"));

			return result;
		}
		/// <summary>
		/// Method for initializing MVCViewTableCell for #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater-->#trAddedBPINItem row-->#tdCell2 element
		/// </summary>
		/// <param name="parent">Parent element of MVCViewTableCell</param>
		/// <param name="item">Current element of #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater</param>
		/// <param name="rowIdxRepeaterChanges">Index of current row. Used as suffix of row id</param>
		/// <returns>Initialized View element of type MVCViewTableCell</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedBPINItemAddedBPINItemCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableCell(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedBPINItem_trAddedBPINItem_{0}_tdCell2", rowIdxRepeaterChanges);
			result.ParentElement = parent;
		    result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    MVCViewSpan spnAddedANewBPIN0Gen = InitializeAddedANewBPIN0GenElement(result, item, rowIdxRepeaterChanges);

		    result.ChildElements.Add(spnAddedANewBPIN0Gen);

			return result;
		}
		public virtual MVCViewSpan InitializeAddedANewBPIN0GenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		    MVCViewSpan result;
			StringFormatValueWrapper sentenceFormat = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper(@"The BPIN {0} of the year {1} was added"),
                Values = new CustomList<IValueWrapper<string>>
                {
                    item.Value.NewValue,
                    item.Value.OldValue
                }
            };
			result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddedANewBPIN0Gen@")
			{
				Controller = this,
				Id = string.Format("spnAddedANewBPIN0Gen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = sentenceFormat,
				Title = sentenceFormat,
				Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper(@"The BPIN {0} of the year {1} was added"),
                    Values = new CustomList<IValueWrapper<string>>
                    {
                        item.Value.NewValue,
                        item.Value.OldValue
                    }
				},
			};

			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>
				{
					new { SentenceValueKey = string.Empty, TemplateValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty },
					new { SentenceValueKey = string.Empty, TemplateValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }
				};
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return result;
		}
		/// <summary>
		/// Method for initializing MVCViewTableRow for #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater-->#trRemovedBPINItem row
		/// </summary>
		/// <param name="parent">Parent element of MVCViewTableRow</param>
		/// <param name="item">Current element of #fdsChangesP2Gen table-->#tblTableChanges table-->#rptRepeaterChanges repeater</param>
		/// <param name="rowIdxRepeaterChanges">Index of current row. Used as suffix of row id</param>
		/// <returns>Initialized View element of type MVCViewTableRow</returns>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new MVCViewTableRow(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedBPINItem_trRemovedBPINItem_{0}", rowIdxRepeaterChanges);
			result.ParentElement = parent;
			result.Cells = new MVCViewTableCellCollection();
			var cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell1Element);
			var cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell2Element);

			return result;
		}
	}
}
