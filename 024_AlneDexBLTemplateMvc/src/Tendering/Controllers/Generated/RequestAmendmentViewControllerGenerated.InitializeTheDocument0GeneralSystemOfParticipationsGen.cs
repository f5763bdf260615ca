/*
 * Builds the view elements for rows of the request-amendment changes table that report a changed
 * budget origin: a table row holding an icon cell and a text cell, where the text cell holds a
 * span with the "changed from {0} to {1}" sentence. Each row initializer creates its row and then
 * calls the cell initializers, and each cell initializer calls the image or span initializer.
 * Every call passes the element just created as the parent and forwards the same detail item and
 * repeater row index. The row index is built into every control Id, so controls in repeated rows
 * get different Ids. Each span also carries the old and new values as JSON in a data attribute.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.TextHelpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.CultureDatePicker;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EntityExtensionsElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLElements;

using Fenlalio.ReferenceData.Mvc.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
	/// Represents the controller 'RequestAmendmentView' and contains initialization functions of this controller's view elements.
	/// </summary>	
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Creates a MVC element representing the control 'spnTheDocument0GeneralSystemOfParticipationsGen' of controller 'RequestAmendmentView'.
        /// </summary>
        public virtual MVCViewSpan InitializeTheDocument0GeneralSystemOfParticipationsGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is used for both HelpText and Title. It fills "{0}" with
            // OldValue and "{1}" with NewValue, following the order of the Values list.
            var helpTextWithResourcesSentence = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin 'General System of Participations - GSP' changed from {0} to {1}"),
                Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }
            };
            // The Id is the control name plus an underscore and the row index, for example
            // "spnTheDocument0GeneralSystemOfParticipationsGen_3" for row 3. This keeps spans in
            // different repeater rows distinct. Text gets its own wrapper instance with the same
            // format and values as HelpText and Title.
            var mvcViewSpan17 = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0GeneralSystemOfParticipationsGen@") // instantiate control
            {
                Controller = this,
                Id = $"{"spnTheDocument0GeneralSystemOfParticipationsGen"}_{rowIdxRepeaterChanges}", // assign the control id
                ParentElement = parent,
                HelpText = helpTextWithResourcesSentence,
                Title = helpTextWithResourcesSentence,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The budget origin 'General System of Participations - GSP' changed from {0} to {1}"),
                    Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }
                },// assign the text
                
            };

            // Text was set to a StringFormatValueWrapper in the initializer above, so for the span
            // built here this block runs and adds the sentence-values attribute.
            if (mvcViewSpan17.Text is StringFormatValueWrapper)
            {
                // Different Sentences and Spans
                // ------------------------
                var sentenceValues17 = new List<object>
                {
                    new
                    {
                        // The parameter names "3" and "4" are written as literal strings. When a
                        // value has no HasValue, "n/a" is written instead. For example, an absent
                        // old value and a new value of 12 produce [{paramName "3", value "n/a"},
                        // {paramName "4", value "12"}].
                        paramName="3",
                        value=item.Value.OldValue.HasValue?item.Value.OldValue.Value.ToString() : "n/a"
                    },
                    new
                    {
                        paramName="4",
                        value=item.Value.NewValue.HasValue?item.Value.NewValue.Value.ToString() : "n/a"
                    }
                };                
                // The anonymous objects are serialized by JsonHelper into a form meant for an HTML
                // attribute and stored under the key "data-sentencevalues". The list keeps the old
                // value first and the new value second.
                mvcViewSpan17.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues17);
            }

            // The span is returned without being added to parent's children. The calling cell
            // initializer adds it to its own ChildElements.
            return mvcViewSpan17;
        }

        /// <summary>
        /// Creates a MVC element representing the control 'spnTheDocument0GeneralRoyaltySystem' of controller 'RequestAmendmentView'.
        /// </summary>
        public virtual MVCViewSpan InitializeTheDocument0GeneralRoyaltySystemElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same pattern as the participations span, but the sentence names the royalty-system
            // budget origin. The shared wrapper again fills "{0}" with the old value and "{1}"
            // with the new value.
            var helpTextWithResourcesSentence = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin 'General Royalty System - GRS' changed from {0} to {1}"),
                Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }
            };
            // The Id takes the form "spnTheDocument0GeneralRoyaltySystem_" followed by the row
            // index. The cell initializer for the second royalty-system cell places this span
            // inside its cell.
            var mvcViewSpan18 = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0GeneralRoyaltySystem@") // instantiate control
            {
                Controller = this,
                Id = $"{"spnTheDocument0GeneralRoyaltySystem"}_{rowIdxRepeaterChanges}", // assign the control id
                ParentElement = parent,
                HelpText = helpTextWithResourcesSentence,
                Title = helpTextWithResourcesSentence,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The budget origin 'General Royalty System - GRS' changed from {0} to {1}"),
                    Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }
                },// assign the text
                
            };

            // Text is a StringFormatValueWrapper from the initializer above, so the data attribute
            // is always added to this span.
            if (mvcViewSpan18.Text is StringFormatValueWrapper)
            {
                // Different Sentences and Spans
                // ------------------------
                var sentenceValues18 = new List<object>
                {
                    new
                    {
                        // The keys "3" and "4" are kept as written. Missing values serialize as
                        // "n/a", and present values use their ToString result.
                        paramName="3",
                        value=item.Value.OldValue.HasValue?item.Value.OldValue.Value.ToString() : "n/a"
                    },
                    new
                    {
                        paramName="4",
                        value=item.Value.NewValue.HasValue?item.Value.NewValue.Value.ToString() : "n/a"
                    }
                };                
                // The JSON goes into the same "data-sentencevalues" attribute key that the
                // participations span uses.
                mvcViewSpan18.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues18);
            }

            // The returned span is attached to the tdCell2GeneralRoyaltySystem cell by its caller.
            return mvcViewSpan18;
        }

        /// <summary>
        /// Creates a MVC element representing the control 'trChangedGeneralRoyaltySystem' of controller 'RequestAmendmentView'.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row starts with an empty Cells collection, which the two calls below fill. Its
            // Id ends with the row index, for example "..._trChangedGeneralRoyaltySystem_0" for
            // the first repeater row.
            var mvcViewTableRow215 = new MVCViewTableRow(null)// instantiate control
            {
                Controller = this,
                Id = $"{"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemChanged_trChangedGeneralRoyaltySystem"}_{rowIdxRepeaterChanges}", // assign the control id
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };

            
            // Each cell initializer receives this row as its parent and the same item and row
            // index. It returns the cell without adding it, so the row adds it here.
            var tdCell1GeneralRoyaltySystemElement50 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell1GeneralRoyaltySystemElement(mvcViewTableRow215, item, rowIdxRepeaterChanges);
            // Cells are added in call order, so the icon cell comes before the text cell.
            mvcViewTableRow215.Cells.Add(tdCell1GeneralRoyaltySystemElement50);

            var tdCell2GeneralRoyaltySystemElement1 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell2GeneralRoyaltySystemElement(mvcViewTableRow215, item, rowIdxRepeaterChanges);
            // The second cell holds the sentence span built by
            // InitializeTheDocument0GeneralRoyaltySystemElement.
            mvcViewTableRow215.Cells.Add(tdCell2GeneralRoyaltySystemElement1);
            return mvcViewTableRow215; // return
        }

        /// <summary>
        /// Creates a MVC element representing the control 'tdCell1GeneralRoyaltySystem' of controller 'RequestAmendmentView'.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell1GeneralRoyaltySystemElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Unlike the row and span Ids, the row index sits in the middle of this Id, between
            // the row name and the cell name. For example, row 2 gives
            // "..._trChangedGeneralRoyaltySystem_2_tdCell1GeneralRoyaltySystem".
            var mvcViewTableCell51 = new MVCViewTableCell(null) // instantiate control
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemChanged_trChangedGeneralRoyaltySystem_{rowIdxRepeaterChanges}_tdCell1GeneralRoyaltySystem", // assign the control id
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            
            // The image initializer sets this cell as the image's ParentElement, and the Add call
            // below puts the image into ChildElements. Both links are made by this initializer.
            var imgImgChangeElement15 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell1GeneralRoyaltySystemImgChangeElement(mvcViewTableCell51, item, rowIdxRepeaterChanges);
            mvcViewTableCell51.ChildElements.Add(imgImgChangeElement15);
            // The cell is returned to the row initializer, which adds it to the row's Cells
            // collection.
            return mvcViewTableCell51; // return
        }

        /// <summary>
        /// Creates a MVC element representing the control 'imgImgChange' of controller 'RequestAmendmentView'.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell1GeneralRoyaltySystemImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image Id extends the cell Id with "_imgImgChange", so it also includes the row
            // index. The icon path uses backslashes and is turned into a URL by GenerateContentUrl
            // from the base controller. The item parameter is not read here.
            var mvcViewImage17 = new MVCViewImage(null) // instantiate control
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemChanged_trChangedGeneralRoyaltySystem_{rowIdxRepeaterChanges}_tdCell1GeneralRoyaltySystem_imgImgChange", // assign the control id
                ParentElement = parent, 
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")) // assign control source
                
            };

            
            // No child elements or attributes are added to the image.
            return mvcViewImage17; // return
        }

        /// <summary>
        /// Creates a MVC element representing the control 'tdCell2GeneralRoyaltySystem' of controller 'RequestAmendmentView'.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell2GeneralRoyaltySystemElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id follows the same pattern as the first cell, with the row index between the
            // row name and "tdCell2GeneralRoyaltySystem".
            var mvcViewTableCell52 = new MVCViewTableCell(null) // instantiate control
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemChanged_trChangedGeneralRoyaltySystem_{rowIdxRepeaterChanges}_tdCell2GeneralRoyaltySystem", // assign the control id
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            
            // The span is created with this cell as its parent. Its own Id contains only the span
            // name and the row index, not the cell path.
            var spnTheDocument0GeneralRoyaltySystemElement13 = InitializeTheDocument0GeneralRoyaltySystemElement(mvcViewTableCell52, item, rowIdxRepeaterChanges);
            mvcViewTableCell52.ChildElements.Add(spnTheDocument0GeneralRoyaltySystemElement13);

            
            // The cell is returned holding only the sentence span.
            return mvcViewTableCell52; // return
        }

        /// <summary>
        /// Creates a MVC element representing the control 'trChangedOwnResourcesAGRI' of controller 'RequestAmendmentView'.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRIElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same structure as the royalty-system row, for the OwnResourcesAGRI origin. The Id is
            // the full control path followed by "_" and the row index.
            var mvcViewTableRow220 = new MVCViewTableRow(null)// instantiate control
            {
                Controller = this,
                Id = $"{"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRIChanged_trChangedOwnResourcesAGRI"}_{rowIdxRepeaterChanges}", // assign the control id
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };

            
            // The first cell is built here and added to the row, so it becomes the row's first
            // column.
            var mvcViewTableCell61 = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell1OwnResourcesAGRIElement(mvcViewTableRow220, item, rowIdxRepeaterChanges);
            mvcViewTableRow220.Cells.Add(mvcViewTableCell61);

            // The second cell is built by the Cell2 initializer for this origin, with the same
            // parent, item and index passed along.
            var mvcViewTableCell62 = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell2OwnResourcesAGRIElement(mvcViewTableRow220, item, rowIdxRepeaterChanges);
            mvcViewTableRow220.Cells.Add(mvcViewTableCell62);
            return mvcViewTableRow220; // return
        }

        /// <summary>
        /// Creates a MVC element representing the control 'tdCell1OwnResourcesAGRI' of controller 'RequestAmendmentView'.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell1OwnResourcesAGRIElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Again the row index sits between the row segment and "tdCell1OwnResourcesAGRI",
            // which matches how the royalty-system cell Ids are built.
            var mvcViewTableCell63 = new MVCViewTableCell(null) // instantiate control
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRIChanged_trChangedOwnResourcesAGRI_{rowIdxRepeaterChanges}_tdCell1OwnResourcesAGRI", // assign the control id
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            
            // The icon image is created with this cell as its parent, then added as the cell's
            // only child.
            var imgImgChangeElement19 = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell1OwnResourcesAGRIImgChangeElement(mvcViewTableCell63, item, rowIdxRepeaterChanges);
            mvcViewTableCell63.ChildElements.Add(imgImgChangeElement19);
            // The cell is returned to the OwnResourcesAGRI row initializer, which adds it to the
            // row's Cells.
            return mvcViewTableCell63; // return
        }
    }
}
