/*
 * Builds the view elements for one row of a repeater of request amendment changes, wiring each new
 * element to this controller and to the parent passed in. Every method here takes the parent
 * element, the current amendment detail item and the row index, and puts the index into the
 * element's Id so that repeated rows get distinct Ids. The date-change row method creates a table
 * row and then calls the two cell builders in order. The first cell holds an icon image and the
 * second holds a span whose sentence is filled from the translated field name and the old and new
 * dates. Both span builders also write their plain placeholder values into a data-sentencevalues
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Pages;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Client;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        #region Members

        /// <value>
        /// <para>Method used to initialize the <c> spnTheRequestsTimezoneChangedTo0Gen </c> element.</para>
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsTimezoneChangedTo0GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The help text is a format pattern with one slot, and {0} is filled from the item's
            // NewValue wrapper. The same wrapper object is used for both HelpText and Title below.
            var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's timezone changed to {0}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                {
                    item.Value.NewValue,
                })
            };
            // The Id gets the row index as a suffix, so row 3 gives
            // spnTheRequestsTimezoneChangedTo0Gen_3. Text is built as its own
            // StringFormatValueWrapper with the same pattern and values, so it is a separate
            // object from the one shared by HelpText and Title.
            var instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsTimezoneChangedTo0Gen@")
            {
                Controller = this,
                        Id = $@"spnTheRequestsTimezoneChangedTo0Gen_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's timezone changed to {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                    {
                        item.Value.NewValue,
                    })
                },
            };
            // Text was set to a StringFormatValueWrapper just above, so this type test passes for
            // the element as it is built here.
            if(instance.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // There is one entry for each placeholder, in placeholder order, each with an
                // empty Key. When NewValue has no value, the entry's Value is an empty string, so
                // the list serializes to a single entry with Key and Value both empty rather than
                // being left out.
                var sentenceValues = new List<dynamic>()
                {
                    new
                                        {
                                            Key = String.Empty,
                                            Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty
                                        }
                };
                // Stores the serialized list on the span under the data-sentencevalues attribute,
                // next to the formatted Text.
                instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned to the caller, which is responsible for adding it to a parent's
            // child collection.
            return instance;
        }

        /// <value>
        /// <para>Method used to initialize the <c> spnChangedGenericDate </c> element.</para>
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row is created with a null constructor argument, unlike the spans, which pass a
            // key string. Its Cells collection starts empty so that the two cell builders below
            // can fill it.
            var instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                        Id = $@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
            };
            // Cells are built and added in this order, which fixes the column order: the icon cell
            // first, then the text cell. Each cell gets this row as its parent, and the same item
            // and row index are passed down.
            var Cell1_1= this.InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1Element(instance, item, rowIdxRepeaterChanges);
            instance.Cells.Add(Cell1_1);
            var Cell2_1= this.InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2Element(instance, item, rowIdxRepeaterChanges);
            instance.Cells.Add(Cell2_1);
            // The finished row holds exactly two cells.
            return instance;
        }

        /// <value>
        /// <para>Method used to initialize the <c> rptChangedGenericDateTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1Element </c> element.</para>
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id extends the row Id, so row 0 gives an Id ending in
            // trChangedGenericDate_0_tdCell1.
            var instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                        Id = $@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{rowIdxRepeaterChanges}_tdCell1",
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            // This cell's only child is the change icon image.
            var ImgChange1_2= this.InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1ImgChangeElement(instance, item, rowIdxRepeaterChanges);
            instance.ChildElements.Add(ImgChange1_2);
            return instance;
        }

        /// <value>
        /// <para>Method used to initialize the <c> rptChangedGenericDateTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1ImgChangeElement </c> element.</para>
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image source is the result of GenerateContentUrl for a relative path with
            // backslash separators, wrapped as a constant string value. It does not depend on the
            // item, so every row shows the same image.
            var instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
            {
                Controller = this,
                        Id = $@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{rowIdxRepeaterChanges}_tdCell1_imgImgChange",
                ParentElement = parent,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper($@"{GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")}")
            };
            // Only the row index varies between rows, and it appears only in the image's Id.
            return instance;
        }


        /// <value>
        /// <para>Method used to initialize the <c> rptChangedGenericDateTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2Element </c> element.</para>
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedGenericDateChangedGenericDateCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The second cell uses the same Id scheme as the first, with a _tdCell2 suffix.
            var instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                        Id = $@"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedGenericDate_trChangedGenericDate_{rowIdxRepeaterChanges}_tdCell2",
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            // The span holding the date-change sentence is the only child of this cell.
            var ChangedGenericDate3_2= this.InitializeChangedGenericDateElement(instance, item, rowIdxRepeaterChanges);
            instance.ChildElements.Add(ChangedGenericDate3_2);
            return instance;
        }

        /// <value>
        /// <para>Method used to initialize the <c> ChangedGenericDate </c> element.</para>
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedGenericDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The pattern has three slots: {0} is the translated name of the changed field, and
            // {1} and {2} are the old and new values passed through
            // FormatToHowLongDateTimePattern. HelpText and Title share this one wrapper instance.
            var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's {0} was changed from '{1}' to '{2}'"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                {
                    new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                    {
                        // ScreenCode is built from the field name's inner value, so a value
                        // converting to DueDate gives
                        // Marketplace.Tendering.RequestAmendmentDetailFieldType.DueDate. Calling
                        // ToString on item.Value.TargetFieldName.Value.Value requires that chain
                        // to be non-null, or a NullReferenceException is thrown. DefaultValue
                        // keeps the raw field-name wrapper.
                        ScreenCode = $@"Marketplace.Tendering.RequestAmendmentDetailFieldType.{item.Value.TargetFieldName.Value.Value.ToString()}",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SingularSentence,
                        DefaultValue = item.Value.TargetFieldName,
                    },

                    FormatToHowLongDateTimePattern(item.Value.OldValue),
                    FormatToHowLongDateTimePattern(item.Value.NewValue)
                })
            };
            // The Id is spnChangedGenericDate followed by the row index. Text repeats the
            // help-text construction as a separate wrapper, including a new TranslatorValueWrapper
            // and fresh calls to FormatToHowLongDateTimePattern.
            var instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedGenericDate@")
            {
                Controller = this,
                        Id = $@"spnChangedGenericDate_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's {0} was changed from '{1}' to '{2}'"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                    {
                        new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                        {
                            ScreenCode = $@"Marketplace.Tendering.RequestAmendmentDetailFieldType.{item.Value.TargetFieldName.Value.Value.ToString()}",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SingularSentence,
                            DefaultValue = item.Value.TargetFieldName,
                        },

                        FormatToHowLongDateTimePattern(item.Value.OldValue),
                        FormatToHowLongDateTimePattern(item.Value.NewValue)
                    })
                },
            };
            // This test always passes here, because Text was just assigned a
            // StringFormatValueWrapper.
            if(instance.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The three entries follow placeholder order: field name, old value, new value.
                // Each entry's Value is an empty string when its wrapper has no value. Each
                // wrapper is created twice, once for the HasValue check and once for reading
                // Value, so FormatToHowLongDateTimePattern runs twice for each date and a new
                // TranslatorValueWrapper is built for each access.
                var sentenceValues = new List<dynamic>()
                {
                    new
                                        {
                                            Key = String.Empty,
                                            Value = (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                                            {
                                                ScreenCode = $@"Marketplace.Tendering.RequestAmendmentDetailFieldType.{item.Value.TargetFieldName.Value.Value.ToString()}",
                                                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SingularSentence,
                                                DefaultValue = item.Value.TargetFieldName,
                                            }).HasValue ? (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                                            {
                                                ScreenCode = $@"Marketplace.Tendering.RequestAmendmentDetailFieldType.{item.Value.TargetFieldName.Value.Value.ToString()}",
                                                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SingularSentence,
                                                DefaultValue = item.Value.TargetFieldName,
                                            }).Value.ToString() : String.Empty
                                        },

                    new
                                        {
                                            Key = String.Empty,
                                            Value = FormatToHowLongDateTimePattern(item.Value.OldValue).HasValue ? FormatToHowLongDateTimePattern(item.Value.OldValue).Value.ToString() : String.Empty
                                        },

                    new
                                        {
                                            Key = String.Empty,
                                            Value = FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : String.Empty
                                        }
                };
                // The three-entry list is serialized into the data-sentencevalues attribute,
                // mirroring the values used by the format pattern in Text.
                instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The caller adds the returned span to the second cell's ChildElements.
            return instance;
        }
        #endregion
    }
}
