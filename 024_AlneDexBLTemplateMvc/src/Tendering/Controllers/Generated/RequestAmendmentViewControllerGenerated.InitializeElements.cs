/*
 * Builds the view-element trees that show each changed budget-origin field in a repeater of
 * amendment changes. A row builder creates a table row, then calls an icon-cell builder and a
 * message-cell builder; these call the image and span builders, each passing the new element as
 * the parent. Every id carries rowIdxRepeaterChanges, so the same field rendered in several
 * repeater rows gets distinct ids. Span builders fill a sentence with the item's old and new
 * values and also attach those values as JSON in a data attribute. All builders are virtual, so a
 * derived controller can replace any single element.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collapsables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Editors;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using WcfServices = AlneDex.Services.Marketplace.Contracts;
using WcfModels = AlneDex.Services.Marketplace.Contracts.Models;
using WcfFilters = AlneDex.Services.Marketplace.Contracts.Filters;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Create_Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Common.Dictionaries;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using ProcurementProcedureDocuments = AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.Common.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BLTemplate.Services.Contracts.Filters;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        #region Initialize Elements

        /// <summary>
        /// Builds the message span for a change to the 'School Feeding Programs Check - SFP' field,
        /// using the same pattern as the other span builders here.
        /// </summary>
        public virtual MVCViewSpan InitializeSchoolFeedingProgramsCheckTextElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is assigned to both HelpText and Title, so those two always
            // render the same sentence. Because the string is interpolated, the doubled braces
            // come out as the literal placeholders {0} and {1}, which the wrapper fills from
            // Values in that order: first OldValue, then NewValue.
            var helpAndTitleText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper($"The budget origin field 'School Feeding Programs Check - SFP' changed from '{{0}}' to '{{1}}'"),
                Values = new CustomList<IValueWrapper<string>>(new[] {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }),
            };

            // The span's Id is only the field name plus the row index. For row 2 it is
            // "spnSchoolFeedingProgramsCheckText_2". It does not include the table path that the
            // row and cell ids carry.
            var result =  new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnSchoolFeedingProgramsCheckText@")
            {
                Controller = this,
                Id = $"spnSchoolFeedingProgramsCheckText_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = helpAndTitleText,
                Title = helpAndTitleText,
                Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper($"The budget origin field 'School Feeding Programs Check - SFP' changed from '{{0}}' to '{{1}}'"),
                Values = new CustomList<IValueWrapper<string>>(new[] {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }),
            },
            };
            
            // Text was set to a StringFormatValueWrapper just above, so this block runs for this
            // span and the data attribute is always written.
            if (result.Text is StringFormatValueWrapper)
            {
                // Each entry pairs a key named after a model property with its value as a string.
                // The list order matches the {0}/{1} order of the sentence.
                var sentenceValues = new List<object>
                {
                    new
                    {
                        // If OldValue (or NewValue below) has no value, the entry's value is
                        // string.Empty. Otherwise item.Value is cast to the generated detail
                        // model, and the property's Value is converted with ToString.
                        key = "OldValue",
                        value = item.Value.OldValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty
                    },
                    new
                    {
                        key = "NewValue",
                        value = item.Value.NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty
                    },
                };
                // The key/value list is serialized for use as an HTML attribute, so client-side
                // code can read the raw old and new values without parsing the rendered sentence.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned without being added anywhere; the calling cell builder adds it
            // to its own ChildElements.
            return result;
            
        }
        /// <summary>
        /// Builds one table row for a School Feeding Programs change. The icon cell goes first and
        /// the message cell second, and this order sets the column order.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row id ends with the repeater row index. Cell and image ids below repeat this
            // prefix and add their own suffix, so they stay unique per row.
            var table = new MVCViewTableRow
            (
                null
            )
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{rowIdxRepeaterChanges}",
                ParentElement = parent
            };
            // Cells must be created before any Add call, because the row is built with an
            // initializer that leaves this collection unset.
            table.Cells = new MVCViewTableCellCollection();

            // cell13 is reused for both cells. Each value is added before the variable is
            // overwritten, so the reuse is harmless.
            MVCViewTableCell cell13;
            cell13 = InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsIcoElement(table, item, rowIdxRepeaterChanges);
            table.Cells.Add(cell13);

            cell13 = InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsMsgElement(table, item, rowIdxRepeaterChanges);
            table.Cells.Add(cell13);



            return table;
        }
        /// <summary>
        /// Builds the icon cell of the row; its only child is the change image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsIcoElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell id is the row id plus "_tdSchoolFeedingProgramsIco". For row 0 it ends in
            // "Log_0_tdSchoolFeedingProgramsIco".
            var cell = new MVCViewTableCell
            (
                null
            )
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{rowIdxRepeaterChanges}_tdSchoolFeedingProgramsIco",
                ParentElement = parent
            };
            // ChildElements has to exist before the image is added to it.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewImage imgChange;
            imgChange = InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsIcoImgChangeElement(cell, item, rowIdxRepeaterChanges);
            cell.ChildElements.Add(imgChange);



            return cell;
        }
        /// <summary>
        /// Builds the pencil image that marks the row as a changed value. It takes item as a
        /// parameter but does not read it.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsIcoImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {

            // Source comes from GenerateContentUrl applied to a relative content path. The path
            // keeps backslash separators as written.
            var result = new MVCViewImage
            (
                null
            )
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{rowIdxRepeaterChanges}_tdSchoolFeedingProgramsIco_imgImgChange",
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            }
            ;



            return result;

        }
        /// <summary>
        /// Builds the message cell, whose only child is the sentence span for the School Feeding
        /// Programs field.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsElSchoolFeedingProgramsLogSchoolFeedingProgramsMsgElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var cell = new MVCViewTableCell
            (
                null
            )
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsEl_trSchoolFeedingProgramsLog_{rowIdxRepeaterChanges}_tdSchoolFeedingProgramsMsg",
                ParentElement = parent
            };
            // The collection is created here so the span can be added right after it is built.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan spnSchoolFeedingProgramsText;
            spnSchoolFeedingProgramsText = InitializeSchoolFeedingProgramsTextElement(cell, item, rowIdxRepeaterChanges);
            cell.ChildElements.Add(spnSchoolFeedingProgramsText);



            return cell;
        }
        /// <summary>
        /// Same construction as the SFP Check span, but the sentence names the 'School Feeding
        /// Programs - SFP' field and the id stem is spnSchoolFeedingProgramsText.
        /// </summary>
        public virtual MVCViewSpan InitializeSchoolFeedingProgramsTextElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The doubled braces again yield the {0} and {1} placeholders. These are filled from
            // OldValue and NewValue, in that order, by the shared help/title wrapper.
            var helpAndTitleText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper($"The budget origin field 'School Feeding Programs - SFP' changed from '{{0}}' to '{{1}}'"),
                Values = new CustomList<IValueWrapper<string>>(new[] {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }),
            };

            // The id carries only the row index suffix. Two spans of different fields in the same
            // row still differ, because their stems differ.
            var result =  new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnSchoolFeedingProgramsText@")
            {
                Controller = this,
                Id = $"spnSchoolFeedingProgramsText_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = helpAndTitleText,
                Title = helpAndTitleText,
                Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper($"The budget origin field 'School Feeding Programs - SFP' changed from '{{0}}' to '{{1}}'"),
                Values = new CustomList<IValueWrapper<string>>(new[] {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }),
            },
            };
            
            // The condition holds here because Text was just assigned a StringFormatValueWrapper
            // above.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>
                {
                    new
                    {
                        // An empty value stands for "no value" on either side. A change from
                        // nothing to a value therefore serializes OldValue as string.Empty.
                        key = "OldValue",
                        value = item.Value.OldValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty
                    },
                    new
                    {
                        key = "NewValue",
                        value = item.Value.NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty
                    },
                };
                // The attribute name matches the one the SFP Check span uses, so client code reads
                // every change span the same way.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
            
        }
        /// <summary>
        /// Builds the table row for the Magdalena River check field. It follows the same row → icon
        /// cell → message cell order as the School Feeding Programs row.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The id embeds rowIdxRepeaterChanges after the Log segment, just as the School
            // Feeding Programs row id does.
            var table = new MVCViewTableRow
            (
                null
            )
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{rowIdxRepeaterChanges}",
                ParentElement = parent
            };
            // The cell collection is created before the two Add calls that follow.
            table.Cells = new MVCViewTableCellCollection();

            // The variable holds the icon cell first and then the message cell; each is added to
            // Cells before the next assignment.
            MVCViewTableCell cell13;
            cell13 = InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckIcoElement(table, item, rowIdxRepeaterChanges);
            table.Cells.Add(cell13);

            cell13 = InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckMsgElement(table, item, rowIdxRepeaterChanges);
            table.Cells.Add(cell13);



            return table;
        }
        /// <summary>
        /// Builds the icon cell for the Magdalena River check row, holding a single change image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckIcoElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell id is the row id plus the "_tdMunicipalitiesBanksMagdalenaRiverCheckIco"
            // suffix.
            var cell = new MVCViewTableCell
            (
                null
            )
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteMunicipalitiesBanksMagdalenaRiverCheckEl_trMunicipalitiesBanksMagdalenaRiverCheckLog_{rowIdxRepeaterChanges}_tdMunicipalitiesBanksMagdalenaRiverCheckIco",
                ParentElement = parent
            };
            // ChildElements is initialized before the image is added, as in the other cell
            // builders.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The image builder gets this cell as its parent, so the image's ParentElement points
            // back to the cell that holds it.
            MVCViewImage imgChange;
            imgChange = InitializeChangesP2GenTableChangesRepeaterChangesMunicipalitiesBanksMagdalenaRiverCheckElMunicipalitiesBanksMagdalenaRiverCheckLogMunicipalitiesBanksMagdalenaRiverCheckIcoImgChangeElement(cell, item, rowIdxRepeaterChanges);
            cell.ChildElements.Add(imgChange);



            return cell;
        }
        #endregion
    }
}
