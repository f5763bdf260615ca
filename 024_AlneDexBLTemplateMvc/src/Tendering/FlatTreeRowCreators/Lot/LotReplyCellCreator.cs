/*
 * Builds the "reply to this lot?" column of a lot flat tree. The header shows a translated label,
 * and each lot row gets a checkbox bound to the lot's LotReplied value. The checkbox only gets an
 * action for enabled lots under ProcedureReplyEditController. There it is disabled when the lot is
 * limited to small companies and the row is not one. Otherwise a click posts ReplyToLot by Ajax,
 * sending the lot's Identifier.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot
{
    [Serializable]
    public class LotReplyCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            // The header assigns its classes, replacing any it had, while rows append theirs.
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var span = new MVCViewSpan
            {
                Text = new TranslatorValueWrapper
                {
                    ScreenCode = "BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreatorsLotReply",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Action,
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply to this lot?")
                }
            };
            cell.ChildElements.Add(span);
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            cell.CssClass += " LeftSeparator NoBreakLine";
            if (rowData.RowCreator is LotModelBaseRowCreator)
            {
                cell.CssClass += " FltLightBackground";
                var row = (LotModelBaseRowCreator)rowData.RowCreator;
                cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // ValueNode is a lambda, so the checkbox reads LotReplied from the lot when the
                // value is needed, not at construction.
                var replyCheck = new MVCViewCheckBox
                {
                    Id = string.Format("chkReplyLot_{0}", row.Tag.GetFlatTreeUniqueCode()),
                    Controller = cell.Controller,
                    ValueNode = () => row.Tag.LotReplied,
                };
                // In any other case the checkbox is added with no click trigger and its enabled
                // state left untouched.
                if (row.Tag.IsEnabled && cell.Controller is Controllers.ProcedureReplyEditController)
                {
                    // A null limit counts as "not limited", and a null IsSmallCompany counts as
                    // "not small". For example, a limit of true with IsSmallCompany null disables
                    // the box, while a null limit always leaves it clickable.
                    bool limitedToSmallCompanies = row.Tag.LimitRepliesToSmallCompanies.HasValue && row.Tag.LimitRepliesToSmallCompanies.Value == true;
                    bool isSmallCompany = row.IsSmallCompany.HasValue && row.IsSmallCompany.Value != false;
                    if (limitedToSmallCompanies && !isSmallCompany)
                    {
                        replyCheck.IsEnabled = false;
                    }
                    else
                    {
                        // BlockForm is set on this trigger, and the lot's Identifier is sent as
                        // lotIdentifier.
                        replyCheck.OnClick.Add(new MVCViewElementCallActionTrigger
                        {
                            AreaName = "Tendering",
                            ControllerName = "ProcedureReplyEdit",
                            ActionName = "ReplyToLot",
                            BlockForm = true,
                            UseAjax = true,
                            Arguments = new MVCViewArgumentCollection
                            {
                                new MVCViewArgument{Name = "lotIdentifier", Value = row.Tag.Identifier }
                            }
                        });
                    }
                }
                // Every lot row gets the checkbox, whether or not it is clickable.
                cell.ChildElements.Add(replyCheck);
            }
        }
    }
}
