/*
 * Builds the column that shows, for each lot row, whether replies are limited to small companies.
 * The header gets a span with translated text that falls back to an English default. Each row
 * backed by a LotModelBaseRowCreator gets a label reading a translated Yes or No, taken from the
 * lot's LimitRepliesToSmallCompanies value. Other rows get only the separator and no-break CSS
 * classes.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot
{
    [Serializable]
    public class LotMipymesCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        #region IMVCViewFlatTreeContextCellCreator Members

        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var lblMipymesReply = new MVCViewSpan();
            lblMipymesReply.Text = new TranslatorValueWrapper {
                ScreenCode = "BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreatorsLotMipymes",
                ScopeCode = SentenceTypeDataContract.MESSAGE,
                DefaultValue = new StringValueWrapper("Lot restricted to mipymes?")
            };

            cell.ChildElements.Add(lblMipymesReply);
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // Appends to the classes the cell already has, whereas the header method replaces
            // them.
            cell.CssClass += " LeftSeparator NoBreakLine";

            if (rowData.RowCreator is LotModelBaseRowCreator)
            {
                cell.CssClass += " FltLightBackground";

                LotModelBaseRowCreator rowCreator = rowData.RowCreator as LotModelBaseRowCreator;
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                var lblMipymesReply = new MVCViewLabel();
                lblMipymesReply.Width = 150;
                lblMipymesReply.Controller = cell.Controller;
                // The label id is unique per lot because it is built from the lot's flat-tree
                // unique code.
                lblMipymesReply.Id = string.Format("mipymeReplyLot_{0}", rowCreator.Tag.GetFlatTreeUniqueCode());
                // There are three outcomes: true shows Yes, false shows No, and no value gives an
                // empty label, so an unset choice is not displayed as No.
                if (rowCreator.Tag.LimitRepliesToSmallCompanies.HasValue)
                    lblMipymesReply.Text = rowCreator.Tag.LimitRepliesToSmallCompanies.Value == true ? new TranslatorValueWrapper { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.MESSAGE, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.MESSAGE, DefaultValue = new StringValueWrapper("No") };
                else
                    lblMipymesReply.Text = new StringValueWrapper("");

                cell.ChildElements.Add(lblMipymesReply);
            }
        }

        #endregion

    }
}
