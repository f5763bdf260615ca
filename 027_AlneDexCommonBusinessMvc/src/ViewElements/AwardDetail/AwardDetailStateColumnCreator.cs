/*
 * Fills the award state column. The header cell shows a localized state label at 30% width. In the
 * body, only award header rows get a value: their AwardState rendered through a translator lookup.
 * Every other row gets an empty cell with the same styling.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.CommonBusiness.Mvc.Helpers;
using System.Web.UI.WebControls;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
	[Serializable]
	public class AwardDetailStateColumnCreator : IMVCViewFlatTreeContextCellCreator
	{

		public void AddHeaderContent(MVCViewTableHeaderCell cell)
		{
			cell.CssClass = "NoBreakLine FltContentTdAwardDetail";
			cell.Width = new Unit("30%");
			cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			cell.ChildElements.Add(new MVCViewSpan(null)
			{
				Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailHeaderAwardState,
				Controller = cell.Controller
			});
		}

		public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
		{
			cell.CssClass = "NoBreakLine FltContentTdAwardDetail";
			cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			if (rowData.RowCreator is AwardDetailHeaderRowCreator)
			{
				// The cast relies on header rows carrying an AwardDetailHeaderEntityBaseTag. A
				// null AwardState would throw inside AddStateElement at ToString().
				this.AddStateElement(cell.Controller, cell, ((AwardDetailHeaderEntityBaseTag)rowData.RowCreator.GetTag()).AwardState);
			}
		}

		private void AddStateElement(MVCControllerBase mVCControllerBase, MVCViewTableCell cell, AlneDex.Services.Community.Contracts.Tendering.AwardStateDataContract awardState)
		{
			MVCViewSpan mvcviewSpan = new MVCViewSpan(null);
			mvcviewSpan.Controller = cell.Controller;
			// The state's ToString() text serves both as the key suffix and as the fallback text.
			// For a state whose text is S, the screen code is "Community.Tendering.AwardState.S"
			// and the default value is "S".
			mvcviewSpan.Text = this.getTranslatorValue("Community.Tendering.AwardState.", awardState.ToString(), awardState.ToString(), SentenceTypeDataContract.INTERFACE);
			cell.ChildElements.Add(mvcviewSpan);
		}

		/// <summary>
		/// ScreenCode is the plain concatenation of prefix and code, so the prefix must end with
		/// its own separator. The raw text travels as DefaultValue.
		/// </summary>
		private TranslatorValueWrapper getTranslatorValue(string translatorCode, string code, string text, SentenceTypeDataContract sentenceType)
		{
			return new TranslatorValueWrapper
			{
				ScreenCode = string.Format("{0}{1}", translatorCode, code),
				ScopeCode = sentenceType,
				DefaultValue = new StringValueWrapper(text)
			};
		}
	}
}
