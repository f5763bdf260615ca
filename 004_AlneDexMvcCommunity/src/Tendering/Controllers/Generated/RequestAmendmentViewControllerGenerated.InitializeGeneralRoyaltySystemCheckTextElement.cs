/*
 * Builds the view elements for rows of the changes repeater in the request amendment view, where
 * each row reports that a budget origin field changed from an old value to a new value. A row
 * builder creates the table row and then calls the icon-cell builder and the message-cell builder,
 * in that order. Each cell builder calls down to an image builder or a span builder, passing
 * itself as parent along with the same item and row index. Every Id is derived from the row index,
 * so repeated rows get distinct Ids, and the Ids of nested elements extend their parent's Id. The
 * span builders fill their text from a format string with the item's old and new values, and they
 * also attach those values as JSON in an HTML data attribute.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the generated controller containing all action handler methods of the view definition RequestAmendmentView
    /// </summary>
    /// <remarks>
    /// This file has been generated. You should not change any code in this file; use the contained RequestAmendmentViewController partial class and its derived classes to establish any functionality.
    /// </remarks>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Initializes the UI element 'spnGeneralRoyaltySystemCheckText'
        /// </summary>
        public virtual MVCViewSpan InitializeGeneralRoyaltySystemCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The format string takes two slots. {0} is filled from item.Value.OldValue and {1}
            // from item.Value.NewValue, in the order of the Values array. This one wrapper
            // instance is shared by HelpText and Title below.
            StringFormatValueWrapper stringSource4 = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field 'General Royalty System Check - GRS' changed from '{0}' to '{1}'"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
            };

            // Text gets its own wrapper instance with the same format string and values, separate
            // from the one used for HelpText and Title. Changing the message text therefore means
            // editing both places. The Id gets the row index as a suffix, so row 3 yields
            // "spnGeneralRoyaltySystemCheckText_3".
            MVCViewSpan output = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnGeneralRoyaltySystemCheckText@")
            {
                Controller = this,
                Id = string.Format("spnGeneralRoyaltySystemCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = stringSource4,
                Title = stringSource4,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The budget origin field 'General Royalty System Check - GRS' changed from '{0}' to '{1}'"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
                }
            };

            // The block runs only while Text holds a StringFormatValueWrapper. It exposes the raw
            // slot values to the rendered markup alongside the formatted text.
            if (output.Text is StringFormatValueWrapper)
            {
                // Each anonymous entry pairs an empty DefaultValue with a TranslatedValue that is
                // the slot's value as a string. A side that reports no value becomes an empty
                // string instead of being dereferenced. The list order matches the {0} and {1}
                // order of the format string.
                List<object> sentenceValues = new List<object>()
                {
                    new { DefaultValue = string.Empty, TranslatedValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { DefaultValue = string.Empty, TranslatedValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };
                // The list is serialized through JsonHelper into an attribute-ready string and
                // stored under the "data-sentencevalues" key. Assigning by key replaces any
                // earlier value under that key.
                output.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The span is returned unattached. The caller is responsible for adding it to the
            // parent's child collection.
            return output;
        }

        /// <summary>
        /// Initializes the fields for the table row element 'trOwnResourcesAGRICheckLog'
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the own resources check log row. Its Id is the full path of the repeater and
            // element names with the row index at the end, and the cell Ids below extend this Id.
            MVCViewTableRow output = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRICheckEl_trOwnResourcesAGRICheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell collection is created before any cell is added, so the Add calls below have
            // a collection to work on.
            output.Cells = new MVCViewTableCellCollection();
            {
                // The icon cell is added first, so it renders as the first column.
                MVCViewTableCell innerOutput = this.InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckIcoElement(output, item, rowIdxRepeaterChanges);
                output.Cells.Add(innerOutput);
            }
            {
                // The message cell is added second, after the icon, so it renders to its right.
                MVCViewTableCell innerOutput = this.InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckMsgElement(output, item, rowIdxRepeaterChanges);
                output.Cells.Add(innerOutput);
            }
            // The row holds exactly the two cells added above.
            return output;
        }

        /// <summary>
        /// Initializes the composition definition for the table cell element 'tdOwnResourcesAGRICheckIco'
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id appends "_tdOwnResourcesAGRICheckIco" after the row index. Row 0
            // therefore ends in "trOwnResourcesAGRICheckLog_0_tdOwnResourcesAGRICheckIco".
            MVCViewTableCell output = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRICheckEl_trOwnResourcesAGRICheckLog_{0}_tdOwnResourcesAGRICheckIco", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The child collection must exist before the image is added to it.
            output.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Handling the UI element image 'imgImgChange'
            MVCViewImage imgImgChange0 = this.InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckIcoImgChangeElement(output, item, rowIdxRepeaterChanges);
            // The image is passed this cell as its parent and is then added as the cell's only
            // child.
            output.ChildElements.Add(imgImgChange0);
            return output;
        }

        /// <summary>
        ///  Initializes the image element 'imgImgChange'
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image Source is the result of GenerateContentUrl for the pencil icon path,
            // wrapped as a string value. The image does not read from item, so it is the same in
            // every row; only the Id changes with the row index.
            MVCViewImage output = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRICheckEl_trOwnResourcesAGRICheckLog_{0}_tdOwnResourcesAGRICheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };

            // Only the Id depends on the row index.
            return output;
        }

        /// <summary>
        /// Initializes the composition definition for the table cell element 'tdOwnResourcesAGRICheckMsg'
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRICheckElOwnResourcesAGRICheckLogOwnResourcesAGRICheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The message cell Id ends in "_tdOwnResourcesAGRICheckMsg" after the row index,
            // keeping it distinct from the icon cell in the same row.
            MVCViewTableCell output = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRICheckEl_trOwnResourcesAGRICheckLog_{0}_tdOwnResourcesAGRICheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The collection is created first so the span below can be added to it.
            output.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Handling the UI element span 'spnOwnResourcesAGRICheckText'
            MVCViewSpan spnOwnResourcesAGRICheckText0 = this.InitializeOwnResourcesAGRICheckTextElement(output, item, rowIdxRepeaterChanges);
            // The span that carries the change sentence is the only child of this cell.
            output.ChildElements.Add(spnOwnResourcesAGRICheckText0);
            return output;
        }

        /// <summary>
        /// Initializes the UI element 'spnOwnResourcesAGRICheckText'
        /// </summary>
        public virtual MVCViewSpan InitializeOwnResourcesAGRICheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same pattern as the royalty span, with the own resources field label. Old value
            // fills {0} and new value fills {1}, and this instance is shared by HelpText and
            // Title.
            StringFormatValueWrapper stringSource5 = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field 'Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas) Check' changed from '{0}' to '{1}'"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
            };

            // The Id is "spnOwnResourcesAGRICheckText_" plus the row index, so each repeater row
            // has a distinct span Id.
            MVCViewSpan output = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnOwnResourcesAGRICheckText@")
            {
                Controller = this,
                Id = string.Format("spnOwnResourcesAGRICheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = stringSource5,
                Title = stringSource5,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The budget origin field 'Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas) Check' changed from '{0}' to '{1}'"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
                }
            };

            // This attaches the old and new values as JSON while Text holds a format wrapper.
            if (output.Text is StringFormatValueWrapper)
            {
                // A value that is not present becomes an empty TranslatedValue. The entry order
                // follows the {0} and {1} slots.
                List<object> sentenceValues = new List<object>()
                {
                    new { DefaultValue = string.Empty, TranslatedValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { DefaultValue = string.Empty, TranslatedValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };
                // The JSON is stored under the same "data-sentencevalues" key used by the other
                // spans, so all spans expose their values the same way.
                output.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The span is returned for the message cell to add as its child.
            return output;
        }

        /// <summary>
        /// Initializes the fields for the table row element 'trCreditResourcesCheckLog'
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the credit resources check log row, mirroring the own resources row. Only the
            // element names inside the Id differ.
            MVCViewTableRow output = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesCheckEl_trCreditResourcesCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The collection must exist before the two cells below are added.
            output.Cells = new MVCViewTableCellCollection();
            {
                // The icon cell is added first, so it is the first column.
                MVCViewTableCell innerOutput = this.InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckIcoElement(output, item, rowIdxRepeaterChanges);
                output.Cells.Add(innerOutput);
            }
            {
                // The message cell is added second, so it is the second column.
                MVCViewTableCell innerOutput = this.InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckMsgElement(output, item, rowIdxRepeaterChanges);
                output.Cells.Add(innerOutput);
            }
            // The row contains the two cells in icon-then-message order.
            return output;
        }

        /// <summary>
        /// Initializes the composition definition for the table cell element 'tdCreditResourcesCheckIco'
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id extends the row's Id with "_tdCreditResourcesCheckIco".
            MVCViewTableCell output = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesCheckEl_trCreditResourcesCheckLog_{0}_tdCreditResourcesCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The child collection is created before the image is added.
            output.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Handling the UI element image 'imgImgChange'
            MVCViewImage imgImgChange0 = this.InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckIcoImgChangeElement(output, item, rowIdxRepeaterChanges);
            // The image is the sole child of the icon cell.
            output.ChildElements.Add(imgImgChange0);
            return output;
        }

        /// <summary>
        ///  Initializes the image element 'imgImgChange'
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This uses the same pencil icon as the other change rows, resolved through
            // GenerateContentUrl. The Id ends in "_tdCreditResourcesCheckIco_imgImgChange", which
            // nests it under its cell.
            MVCViewImage output = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesCheckEl_trCreditResourcesCheckLog_{0}_tdCreditResourcesCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };

            // The row index affects only the Id.
            return output;
        }

        /// <summary>
        /// Initializes the composition definition for the table cell element 'tdCreditResourcesCheckMsg'
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The message cell Id ends in "_tdCreditResourcesCheckMsg" after the row index.
            MVCViewTableCell output = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesCheckEl_trCreditResourcesCheckLog_{0}_tdCreditResourcesCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The collection must exist before the span is added.
            output.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Handling the UI element span 'spnCreditResourcesCheckText'
            MVCViewSpan spnCreditResourcesCheckText0 = this.InitializeCreditResourcesCheckTextElement(output, item, rowIdxRepeaterChanges);
            // The span built by InitializeCreditResourcesCheckTextElement receives this cell as
            // parent and the same item and row index. It becomes the cell's only child.
            output.ChildElements.Add(spnCreditResourcesCheckText0);
            // The cell is returned to the row builder, which adds it as the row's second cell.
            return output;
        }
    }
}
