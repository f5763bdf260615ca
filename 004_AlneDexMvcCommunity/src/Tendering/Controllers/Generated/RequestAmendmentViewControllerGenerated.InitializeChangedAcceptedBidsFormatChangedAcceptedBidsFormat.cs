/*
 * Builds the view-element subtree for three kinds of rows in a repeater that lists amendment
 * changes: a changed accepted bids format, changed financial settings and a changed framework
 * agreement. Each row builder creates a table row with two cells, asks a cell builder for each
 * cell, and each cell builder asks a leaf builder for its single child. Cell 1 always holds a
 * pencil-with-exclamation icon, and cell 2 holds a span describing the change. Every element gets
 * this controller, its parent, and an Id that ends in the repeater row index. Because every method
 * is virtual, a derived controller can replace one piece of the tree without rebuilding the rest.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community.Documents;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Tendering.Models;

    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the accepted-bids-format change row by creating the row, then appending cell 1
        /// (icon) and cell 2 (message) in that order, so the icon column comes first. The same item
        /// and row index are passed down so every descendant Id carries the index.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row index is formatted into the Id so that repeated rows stay distinct; for
            // index 3 the Id ends in "_trChangedAcceptedBidsFormat_3", and the cells below extend
            // it to "..._3_tdCell1" and "..._3_tdCell2".
            MVCViewTableRow rtr = new MVCViewTableRow(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptedBidsFormat_trChangedAcceptedBidsFormat_{0}", rowIdxRepeaterChanges), ParentElement=parent};
            rtr.Cells = new MVCViewTableCellCollection();

            // The child receives the row as its parent and is then added to the row's Cells, so
            // the link is set in both directions.
            MVCViewTableCell rtrCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell1Element(rtr, item, rowIdxRepeaterChanges);
            rtr.Cells.Add(rtrCell1);
            MVCViewTableCell rtrCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell2Element(rtr, item, rowIdxRepeaterChanges);
            rtr.Cells.Add(rtrCell2);

            return rtr;
        }

        /// <summary>
        /// Creates the first cell with a fresh child collection and puts the change icon into it as
        /// the cell's only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell rtrCell1 = new MVCViewTableCell(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptedBidsFormat_trChangedAcceptedBidsFormat_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement=parent};
            rtrCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewImage rtrCell1ImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell1ImgChangeElement(rtrCell1, item, rowIdxRepeaterChanges);
            rtrCell1.ChildElements.Add(rtrCell1ImgChange);

            return rtrCell1;
        }

        /// <summary>
        /// Returns the change icon; the item and row index affect only the Id, not the picture.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image path is relative and goes through GenerateContentUrl, so the Source is
            // resolved from the application's content location rather than hard-coded as an
            // absolute URL.
            MVCViewImage rtrCell1ImgChange = new MVCViewImage(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptedBidsFormat_trChangedAcceptedBidsFormat_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), ParentElement=parent, Source=new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
            return rtrCell1ImgChange;
        }

        /// <summary>
        /// Creates the second cell, which holds only the message span for the accepted bids format
        /// change.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptedBidsFormatChangedAcceptedBidsFormatCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell rtrCell2 = new MVCViewTableCell(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptedBidsFormat_trChangedAcceptedBidsFormat_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement=parent};
            rtrCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan rtrTheRequestsFieldAcceptedBidsFogen = InitializeTheRequestsFieldAcceptedBidsFoGenElement(rtrCell2, item, rowIdxRepeaterChanges);
            rtrCell2.ChildElements.Add(rtrTheRequestsFieldAcceptedBidsFogen);

            return rtrCell2;
        }

        /// <summary>
        /// Builds the span that tells the user the accepted bids format changed, with the item's
        /// new value filled into the message, and records that value in a data attribute.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsFieldAcceptedBidsFoGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This wrapper feeds both the help text and the title, so the tooltip and the help
            // show the same sentence with the new value in place of {0}.
            StringFormatValueWrapper tipThe_request_s_field_Accepted_Bids_Format_was_changed_to_0 = new StringFormatValueWrapper(){FormatString=new StringValueWrapper("The request's field Accepted Bids Format was changed to {0}"), Values=new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue})};
            // Text is given its own wrapper instead of reusing the tooltip one, built from the
            // same format string and the same new value. The Id uses only the span name and the
            // row index, for example "spnTheRequestsFieldAcceptedBidsFoGen_3", without the long
            // table prefix.
            MVCViewSpan rtrTheRequestsFieldAcceptedBidsFogen = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptedBidsFoGen@"){Controller=this, Id=string.Format("spnTheRequestsFieldAcceptedBidsFoGen_{0}", rowIdxRepeaterChanges), ParentElement=parent, HelpText=tipThe_request_s_field_Accepted_Bids_Format_was_changed_to_0, Title=tipThe_request_s_field_Accepted_Bids_Format_was_changed_to_0, Text=new StringFormatValueWrapper(){FormatString=new StringValueWrapper("The request's field Accepted Bids Format was changed to {0}"), Values=new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue})}};
            // The sentence values are attached only when Text holds a format wrapper, the only
            // case in which there are format values to expose.
            if (rtrTheRequestsFieldAcceptedBidsFogen.Text is StringFormatValueWrapper)
            {
                // The list holds exactly one entry with an empty Sentence and the new value as
                // sentenceValue. The cast requires NewValue to be a ValueNodeBase<string, INode>,
                // and a value of any other type throws InvalidCastException. When HasValue is
                // false, sentenceValue is the empty string instead of Value.ToString(), so a node
                // with no value never produces a null entry.
                List<object> valuesList = new List<object>(){(object)new {Sentence = "", sentenceValue = ((ValueNodeBase<string, INode>)item.Value.NewValue).HasValue?((ValueNodeBase<string, INode>)item.Value.NewValue).Value.ToString():string.Empty}};

                // The entry list is serialized through JsonHelper into the data-sentencevalues
                // attribute, so the rendered span carries the raw value next to the formatted
                // text.
                rtrTheRequestsFieldAcceptedBidsFogen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
            }
            return rtrTheRequestsFieldAcceptedBidsFogen;
        }



        /// <summary>
        /// Builds the financial-settings change row the same way: a row with the icon cell first
        /// and the message cell second, all Ids ending in the row index.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow rtr = new MVCViewTableRow(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedFinancialSettings_trChangedFinancialSettings_{0}", rowIdxRepeaterChanges), ParentElement=parent};
            rtr.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell rtrCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell1Element(rtr, item, rowIdxRepeaterChanges);
            rtr.Cells.Add(rtrCell1);
            MVCViewTableCell rtrCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell2Element(rtr, item, rowIdxRepeaterChanges);
            rtr.Cells.Add(rtrCell2);

            return rtr;
        }

        /// <summary>
        /// Creates the icon cell for the financial-settings row and adds the change image as its
        /// only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell rtrCell1 = new MVCViewTableCell(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedFinancialSettings_trChangedFinancialSettings_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement=parent};
            rtrCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewImage rtrCell1ImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell1ImgChangeElement(rtrCell1, item, rowIdxRepeaterChanges);
            rtrCell1.ChildElements.Add(rtrCell1ImgChange);

            return rtrCell1;
        }

        /// <summary>
        /// Returns the same pencil icon as the other change rows, with an Id under the
        /// financial-settings row.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage rtrCell1ImgChange = new MVCViewImage(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedFinancialSettings_trChangedFinancialSettings_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), ParentElement=parent, Source=new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
            return rtrCell1ImgChange;
        }

        /// <summary>
        /// Creates the message cell for the financial-settings row, holding only the span built by
        /// InitializeFinancialSettingsGenElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedFinancialSettingsChangedFinancialSettingsCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell rtrCell2 = new MVCViewTableCell(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedFinancialSettings_trChangedFinancialSettings_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement=parent};
            rtrCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan rtrFinancialSettingsGen = InitializeFinancialSettingsGenElement(rtrCell2, item, rowIdxRepeaterChanges);
            rtrCell2.ChildElements.Add(rtrFinancialSettingsGen);

            return rtrCell2;
        }

        /// <summary>
        /// Builds the financial-settings span, and when its Text is a format wrapper, records one
        /// sentence-value entry per format value.
        /// </summary>
        public virtual MVCViewSpan InitializeFinancialSettingsGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Unlike the accepted-bids span, this span is created with a null key and no Text,
            // HelpText or Title, so the branch below depends entirely on what Text holds after
            // construction.
            MVCViewSpan rtrFinancialSettingsGen = new MVCViewSpan(null){Controller=this, Id=string.Format("spnFinancialSettingsGen_{0}", rowIdxRepeaterChanges), ParentElement=parent};
            if (rtrFinancialSettingsGen.Text is StringFormatValueWrapper)
            {
                List<object> valuesList = new List<object>();
                // The cast with as cannot give null here, because the type test just above has
                // already passed.
                StringFormatValueWrapper swrStringFormatValueWrapper0 = rtrFinancialSettingsGen.Text as StringFormatValueWrapper;
                // Entries are added in the order of the wrapper's Values, so position i in the
                // attribute matches placeholder {i} in the format string.
                foreach (IValueWrapper<string> itemStringFormatValueWrapper in swrStringFormatValueWrapper0.Values)
                {
                    // A value without HasValue becomes an empty string; for values "A" and one
                    // with no value, the entries carry sentenceValue "A" and "".
                    valuesList.Add((object)new {Sentence="", sentenceValue=itemStringFormatValueWrapper.HasValue?itemStringFormatValueWrapper.Value:string.Empty});
                }

                // Written only inside the branch, so a span whose Text is not a format wrapper
                // gets no data-sentencevalues attribute at all.
                rtrFinancialSettingsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
            }

            return rtrFinancialSettingsGen;
        }


        /// <summary>
        /// Builds the framework-agreement change row; the cell Ids carry the "FrameworkAgreement"
        /// suffix, as in "..._3_tdCell1FrameworkAgreement".
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow rtr = new MVCViewTableRow(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteFrameworkAgreementChanged_trChangedFrameworkAgreement_{0}", rowIdxRepeaterChanges), ParentElement=parent};
            rtr.Cells = new MVCViewTableCellCollection();

            // Cell 1 (icon) is added before cell 2 (message), matching the column order of the
            // other change rows.
            MVCViewTableCell rtrCell1FrameworkAgreement = InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell1FrameworkAgreementElement(rtr, item, rowIdxRepeaterChanges);
            rtr.Cells.Add(rtrCell1FrameworkAgreement);
            MVCViewTableCell rtrCell2FrameworkAgreement = InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell2FrameworkAgreementElement(rtr, item, rowIdxRepeaterChanges);
            rtr.Cells.Add(rtrCell2FrameworkAgreement);

            return rtr;
        }

        /// <summary>
        /// Creates the framework-agreement icon cell and adds the change image as its only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell1FrameworkAgreementElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell rtrCell1FrameworkAgreement = new MVCViewTableCell(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteFrameworkAgreementChanged_trChangedFrameworkAgreement_{0}_tdCell1FrameworkAgreement", rowIdxRepeaterChanges), ParentElement=parent};
            rtrCell1FrameworkAgreement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewImage rtrCell1FrameworkAgreementImgChange = InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell1FrameworkAgreementImgChangeElement(rtrCell1FrameworkAgreement, item, rowIdxRepeaterChanges);
            rtrCell1FrameworkAgreement.ChildElements.Add(rtrCell1FrameworkAgreementImgChange);

            return rtrCell1FrameworkAgreement;
        }

        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell1FrameworkAgreementImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The same relative icon path as the other rows, resolved through GenerateContentUrl.
            MVCViewImage rtrCell1FrameworkAgreementImgChange = new MVCViewImage(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteFrameworkAgreementChanged_trChangedFrameworkAgreement_{0}_tdCell1FrameworkAgreement_imgImgChange", rowIdxRepeaterChanges), ParentElement=parent, Source=new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
            return rtrCell1FrameworkAgreementImgChange;
        }

        /// <summary>
        /// Creates the framework-agreement message cell; its only child is the span returned by
        /// InitializeTheDocument0FrameworkAgreementGenElement, which receives this cell as its
        /// parent along with the same item and row index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesFrameworkAgreementChangedChangedFrameworkAgreementCell2FrameworkAgreementElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell rtrCell2FrameworkAgreement = new MVCViewTableCell(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteFrameworkAgreementChanged_trChangedFrameworkAgreement_{0}_tdCell2FrameworkAgreement", rowIdxRepeaterChanges), ParentElement=parent};
            rtrCell2FrameworkAgreement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan rtrTheDocument0FrameworkAgreementgen = InitializeTheDocument0FrameworkAgreementGenElement(rtrCell2FrameworkAgreement, item, rowIdxRepeaterChanges);
            rtrCell2FrameworkAgreement.ChildElements.Add(rtrTheDocument0FrameworkAgreementgen);

            return rtrCell2FrameworkAgreement;
        }
    }
}
