using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    #region RequestAmendmentViewControllerGenerated
    
    /// <summary>
    /// Base controller class for RequestAmendmentView view.<br />
    /// Main purpose of this class is to initialize widgets, build page data and render view.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Initialize and return <see cref="MVCViewTableCell"/> object, that represents TableCell widget.<br />
        /// This method creates MVCViewTableCell without constructing toolbar items defined in view.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewTableCell"/> object</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A new cell is created on every call, and no cell instance is shared across repeater
            // rows. Each call also builds a new image.
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValues = new MVCViewTableCell();
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValues.Controller = this;
            // The id mirrors the element path (fieldset, table, repeater, row, cell) and puts the
            // repeater row index before the cell part. For example, row 2 gives
            // "..._trChangedUsePriceListValues_2_tdCell1UsePriceListValues". The index keeps ids
            // unique when the same field appears in several rows.
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValues.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedUsePriceListValues_trChangedUsePriceListValues_{0}_tdCell1UsePriceListValues", rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValues.ParentElement = parent;
            // The child collection is created before the image is added, because the Add call
            // below needs an existing collection.
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValues.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell is passed as the parent, so the image's ParentElement points at this cell
            // and not at the row.
            MVCViewImage changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChangeElement(changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValues, item, rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValues.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChange);
            return changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValues;
        }

        /// <summary>
        /// Initialize and return <see cref="MVCViewImage"/> object, that represents Image widget.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewImage"/> object</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A new image is created for each repeater row, and it is attached to the cell passed
            // in as parent.
            MVCViewImage changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChange = new MVCViewImage();
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChange.Controller = this;
            // The image id extends the id of its cell with "_imgImgChange", keeping the same row
            // index, so it stays unique per row.
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChange.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedUsePriceListValues_trChangedUsePriceListValues_{0}_tdCell1UsePriceListValues_imgImgChange", rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChange.ParentElement = parent;
            // The icon path is relative with backslashes and is resolved by GenerateContentUrl.
            // Every changed-field row shows this same pencil icon in its first cell.
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChange.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChange;
        }

        /// <summary>
        /// Initialize and return <see cref="MVCViewTableCell"/> object, that represents TableCell widget.<br />
        /// This method creates MVCViewTableCell without constructing toolbar items defined in view.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewTableCell"/> object</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValuesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A new cell is created per row. Its only child is the sentence span for this item.
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValues = new MVCViewTableCell();
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValues.Controller = this;
            // The second cell follows the same id pattern as the first, with "tdCell2" in place of
            // "tdCell1", so both cells of one row share the row index.
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValues.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedUsePriceListValues_trChangedUsePriceListValues_{0}_tdCell2UsePriceListValues", rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValues.ParentElement = parent;
            // The collection must exist before the sentence span is added below.
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValues.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span gets this cell as its parent and the same item and row index, so its text
            // and its id both refer to the current repeater row.
            MVCViewSpan changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValuesTheDocument0UsePriceListValuesGen = InitializeTheDocument0UsePriceListValuesGenElement(changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValues, item, rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValues.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValuesTheDocument0UsePriceListValuesGen);
            return changesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValues;
        }

        /// <summary>
        /// Initialize and return <see cref="MVCViewSpan"/> object, that represents Span widget.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewSpan"/> object</returns>
        public virtual MVCViewSpan InitializeTheDocument0UsePriceListValuesGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The same tooltipExpr instance is assigned to both HelpText and Title. Text gets its
            // own wrapper with the same format string and the same value, so a change to the
            // wording must be made in both places or the tooltip and the visible sentence will
            // differ.
            var tooltipExpr = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The request's field Use Price List Values was changed to {0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
        ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})
            };

            // The Id ends in the repeater row index, so each change row gets its own span id. For
            // example, rowIdxRepeaterChanges = 3 gives "spnTheDocument0UsePriceListValuesGen_3".
            // Without the index, ids would repeat across rows of the same field.
            var theDocument0UsePriceListValuesGen = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0UsePriceListValuesGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0UsePriceListValuesGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = tooltipExpr,
                Title = tooltipExpr,
                Text = new StringFormatValueWrapper()
{
    FormatString = new StringValueWrapper("The request's field Use Price List Values was changed to {0}"),
    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
        ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})
}
            };
            // This test always passes as written, because Text is built as a
            // StringFormatValueWrapper just above. The data-sentencevalues attribute is emitted
            // only for format sentences, so if Text is ever changed to a plain wrapper, the
            // browser gets no sentence values for this row.
            if (theDocument0UsePriceListValuesGen.Text is StringFormatValueWrapper)
            {
                // The list holds one entry per placeholder of the format string, in the same
                // order. This sentence has only {0}, so there is exactly one entry. If a
                // placeholder is added to the wording, an entry must be added here in the matching
                // position, or the values the browser reads will not line up with the sentence.
                var sentenceAttributes = new List<object>()
                {
                    new
                    {
                        // The caption part is sent as an empty string. RequestValue carries the
                        // new value as text, and becomes an empty string when NewValue has no
                        // value, so the attribute is written even for a cleared field.
                        CaptionValue = string.Empty,
                        RequestValue = ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value.ToString() : string.Empty,
                    }
                };
                // The list is serialized through JsonHelper.SerializeToHtmlAttribute rather than
                // plain JSON, so the text can sit inside an HTML attribute. Browser code reads
                // these values back under the name data-sentencevalues, so the name must stay
                // unchanged.
                theDocument0UsePriceListValuesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceAttributes);
            }

            return theDocument0UsePriceListValuesGen;
        }

        /// <summary>
        /// Initialize and return <see cref="MVCViewTableRow"/> object, that represents TableRow widget.<br />
        /// This method creates MVCViewTableRow without constructing toolbar items defined in view.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewTableRow"/> object</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A new row is built per repeater item. Each row has exactly two cells, the icon and
            // then the sentence.
            MVCViewTableRow changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED = new MVCViewTableRow();
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED.Controller = this;
            // The row id carries the repeater row index, which the cell and image ids below
            // extend, so the whole subtree of one repeated row stays distinguishable from other
            // rows.
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedCHANGEDELIVERED_trChangedCHANGEDELIVERED_{0}", rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED.ParentElement = parent;
            // The cell collection is attached to the row before any cell is created. The cells are
            // then added through row.Cells, so they go into this collection.
            var cells = new MVCViewTableCellCollection();
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED.Cells = cells;
            // Cell1 is added first and Cell2 second. The order of the Add calls sets the column
            // order, with the icon cell before the sentence cell.
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED = InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDElement(changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED, item, rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED);
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED = InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVEREDElement(changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED, item, rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED);
            return changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVERED;
        }

        /// <summary>
        /// Initialize and return <see cref="MVCViewTableCell"/> object, that represents TableCell widget.<br />
        /// This method creates MVCViewTableCell without constructing toolbar items defined in view.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewTableCell"/> object</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A new icon cell is created per repeater row.
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED = new MVCViewTableCell();
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED.Controller = this;
            // The cell id follows the row id with "_tdCell1CHANGEDELIVERED" appended after the row
            // index.
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedCHANGEDELIVERED_trChangedCHANGEDELIVERED_{0}_tdCell1CHANGEDELIVERED", rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED.ParentElement = parent;
            // The collection must exist before the icon image is added.
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVERED = InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVEREDElement(changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED, item, rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVERED);
            return changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVERED;
        }

        /// <summary>
        /// Initialize and return <see cref="MVCViewImage"/> object, that represents Image widget.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewImage"/> object</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVEREDElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A new image is created for each repeater row.
            MVCViewImage changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVERED = new MVCViewImage();
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVERED.Controller = this;
            // The image id extends its cell id with "_imgImgChangeCHANGEDELIVERED", with the row
            // index kept in the same position.
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVERED.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedCHANGEDELIVERED_trChangedCHANGEDELIVERED_{0}_tdCell1CHANGEDELIVERED_imgImgChangeCHANGEDELIVERED", rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVERED.ParentElement = parent;
            // This is the same icon path used by the other changed-field rows, resolved through
            // GenerateContentUrl.
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVERED.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVERED;
        }

        /// <summary>
        /// Initialize and return <see cref="MVCViewTableCell"/> object, that represents TableCell widget.<br />
        /// This method creates MVCViewTableCell without constructing toolbar items defined in view.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewTableCell"/> object</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVEREDElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A new sentence cell is created per repeater row.
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED = new MVCViewTableCell();
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED.Controller = this;
            // The id uses "tdCell2CHANGEDELIVERED" after the row index, matching Cell1 of the same
            // row.
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedCHANGEDELIVERED_trChangedCHANGEDELIVERED_{0}_tdCell2CHANGEDELIVERED", rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED.ParentElement = parent;
            // The collection must exist before the sentence span is added.
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built for the same item and row index as this cell, so its text shows
            // this row's NewValue.
            MVCViewSpan changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVEREDTheDocument0DeliveredMethodWasGenElement = InitializeTheDocument0DeliveredMethodWasGenElement(changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED, item, rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVEREDTheDocument0DeliveredMethodWasGenElement);
            return changesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVERED;
        }

        /// <summary>
        /// Initialize and return <see cref="MVCViewSpan"/> object, that represents Span widget.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewSpan"/> object</returns>
        public virtual MVCViewSpan InitializeTheDocument0DeliveredMethodWasGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One instance serves as both HelpText and Title. The visible Text repeats the same
            // format string and value in a separate wrapper, so a change to the wording has to be
            // made in both.
            var tooltipExpr = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The document {0} Delivered method was changed."),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
        ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})
            };

            // The span id is suffixed with the row index so that repeated rows stay distinct. For
            // example, row 0 gives "spnTheDocument0DeliveredMethodWasGen_0".
            var theDocument0DeliveredMethodWasGen = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0DeliveredMethodWasGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0DeliveredMethodWasGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = tooltipExpr,
                Title = tooltipExpr,
                Text = new StringFormatValueWrapper()
{
    FormatString = new StringValueWrapper("The document {0} Delivered method was changed."),
    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
        ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})
}
            };
            // This test always passes as written, because Text is built as a
            // StringFormatValueWrapper just above. The attribute is emitted only for format
            // sentences, so changing Text to a plain wrapper also drops the sentence values for
            // this row.
            if (theDocument0DeliveredMethodWasGen.Text is StringFormatValueWrapper)
            {
                // The list holds one entry for the single {0} placeholder in "The document {0}
                // Delivered method was changed.". The entries must stay in placeholder order if
                // the wording gains more values.
                var sentenceAttributes = new List<object>()
                {
                    new
                    {
                        // The caption part is sent as an empty string. RequestValue becomes an
                        // empty string when NewValue has no value, so the attribute is still
                        // written for a cleared value.
                        CaptionValue = string.Empty,
                        RequestValue = ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value.ToString() : string.Empty,
                    }
                };
                // The list is serialized for use inside an HTML attribute, under the same
                // data-sentencevalues name as the other sentence spans, so browser code can handle
                // every change row the same way.
                theDocument0DeliveredMethodWasGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceAttributes);
            }

            return theDocument0DeliveredMethodWasGen;
        }

        /// <summary>
        /// Initialize and return <see cref="MVCViewTableRow"/> object, that represents TableRow widget.<br />
        /// This method creates MVCViewTableRow without constructing toolbar items defined in view.<br />
        /// This method is responsible for creating one instance per repeater item.<br />
        /// </summary>
        /// <param name="parent">parent element of new element</param>
        /// <param name="item">model of current repeated item</param>
        /// <param name="rowIdxRepeaterChanges">index of current item in iteration</param>
        /// <returns>Initialized <see cref="MVCViewTableRow"/> object</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A new row is built per repeater item, with two cells added in order.
            MVCViewTableRow changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments = new MVCViewTableRow();
            changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments.Controller = this;
            // The row id carries the repeater row index, and the cells below extend it with their
            // own suffixes.
            changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedExternalComments_trChangedExternalComments_{0}", rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments.ParentElement = parent;
            // The cell collection is attached before the cells are built, and both cells are added
            // through row.Cells in column order.
            var cells = new MVCViewTableCellCollection();
            changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments.Cells = cells;
            // Cell1 is added first and Cell2 second, so the icon column comes before the sentence
            // column, as in the other changed-field rows.
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1Element(changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments, item, rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1);
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell2Element(changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments, item, rowIdxRepeaterChanges);
            changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell2);
            return changesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalComments;
        }
    }
    
    #endregion
}
