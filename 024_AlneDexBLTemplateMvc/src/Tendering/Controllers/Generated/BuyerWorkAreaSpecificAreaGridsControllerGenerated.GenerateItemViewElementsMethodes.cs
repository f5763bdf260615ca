/*
 * Builds the view elements for a single row of the replies grid: a fixed closing-text span, a
 * company name span, a state label span and a read-only delivery date box. Each method takes the
 * parent column element, the row's proposal item node and the row index. It puts the index into
 * the element Id so ids stay unique across rows, and links the element to this controller and to
 * its parent. The three spans share a step that copies a formatted text's values into a
 * data-sentencevalues attribute. The date box also reads the time zone from the controller's model
 * and, when the model field is enabled, gives that field a node identifier named after the row.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using V = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Internal;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using FenlalioPortalManagerEntities = Fenlalio.CommonLibrary.Entities.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using FenlalioPortalManagerMetaModels = Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Services.Contracts;
using BLTemplateServicesContracts = AlneDex.BLTemplate.Services.Contracts;
using BLTemplateServicesContractsGenerated = AlneDex.BLTemplate.Services.Contracts.Generated;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Mapper;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using EDC = Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.Tracing;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Web.UI;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Mvc.Models;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        #region Generate item view elements methodes

        /// <summary>
        /// Builds a span whose text is the fixed string " )", shared by the help text, title and
        /// text; the row index only affects the Id, so row 2 gets "spnspnChanged_2_2".
        /// </summary>
        public virtual MVCViewSpan InitializespnChanged_2Element(MVCViewElement parent, BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
        {
            StringValueWrapper __spnChanged_2Text__ = new StringValueWrapper(" )");
            // The resource-style key passed to the constructor is kept as it stands and is not
            // built from the row index.
            MVCViewSpan __repliesOriginatorPlaceSpan__ = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.spnspnChanged_2@")
            {
                Controller = this,
                Id = string.Format("spnspnChanged_2_{0}", rowIdxRepliesListGrid),
                
                ParentElement = parent,
                HelpText = __spnChanged_2Text__,
                Title = __spnChanged_2Text__,
                Text = __spnChanged_2Text__,
                
            };

            // A formatted text carries separate values; listing them lets the rendered span expose
            // each value on its own next to the text.
            if (__repliesOriginatorPlaceSpan__.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var __repliesOriginatorPlaceSpanStringWrapper__ = __repliesOriginatorPlaceSpan__.Text as StringFormatValueWrapper;
                foreach (var value in __repliesOriginatorPlaceSpanStringWrapper__.Values)
                {
                    // Each value becomes a pair with an empty caption; a value without content
                    // becomes an empty string, so values ["A", none] give
                    // [{Caption:"",Value:"A"},{Caption:"",Value:""}].
                    sentenceValues.Add(new 
                    {
                        Caption = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // JsonHelper.SerializeToHtmlAttribute produces the JSON in a form that can be
                // placed inside an HTML attribute.
                __repliesOriginatorPlaceSpan__.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return __repliesOriginatorPlaceSpan__;
        }

        /// <summary>
        /// Shows the originator's company name in the company name column, hiding the span when the
        /// item has no company name.
        /// </summary>
        public virtual MVCViewSpan InitializeRepliesOriginatorCompanyCodeSpanNotDefinedElement(MVCViewElement repliesCompanyNameColColumn, BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
        {
            // A null key is passed here, unlike the fixed-text span, so only the text set below
            // supplies the content.
            MVCViewSpan __repliesOriginatorCompanyCodeSpanNotDefined__ = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnRepliesOriginatorCompanyCodeSpanNotDefined_{0}", rowIdxRepliesListGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.CompanyName.HasValue),
                
                ParentElement = repliesCompanyNameColColumn,
            };
            // The text is only set when both the row node and its CompanyName have a value;
            // otherwise it stays null instead of holding an empty wrapper.
            __repliesOriginatorCompanyCodeSpanNotDefined__.Text = item.HasValue && item.Value.CompanyName.HasValue ? item.Value.CompanyName : null;

            // Same value-to-attribute step as in the other spans, applied to whichever wrapper
            // CompanyName holds.
            if (__repliesOriginatorCompanyCodeSpanNotDefined__.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var __repliesOriginatorCompanyCodeSpanNotDefinedStringWrapper__ = __repliesOriginatorCompanyCodeSpanNotDefined__.Text as StringFormatValueWrapper;
                foreach (var value in __repliesOriginatorCompanyCodeSpanNotDefinedStringWrapper__.Values)
                {
                    sentenceValues.Add(new 
                    {
                        Caption = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                __repliesOriginatorCompanyCodeSpanNotDefined__.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return __repliesOriginatorCompanyCodeSpanNotDefined__;
        }

        /// <summary>
        /// Shows the row's state label in the state column and has no visibility rule of its own.
        /// </summary>
        public virtual MVCViewSpan InitializeRepliesStateColRepliesStateSpanElement(MVCViewElement repliesStateColColumn, BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
        {
            // Състояние на документа
            MVCViewSpan __repliesStateColRepliesStateSpan__ = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdRepliesStateCol_spnRepliesStateSpan_{0}", rowIdxRepliesListGrid),
                ParentElement = repliesStateColColumn,
            };
            // Falls back to null when the row node or its StateLabel has no value.
            __repliesStateColRepliesStateSpan__.Text = item.HasValue && item.Value.StateLabel.HasValue ? item.Value.StateLabel : null;

            if (__repliesStateColRepliesStateSpan__.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var __repliesStateColRepliesStateSpanStringWrapper__ = __repliesStateColRepliesStateSpan__.Text as StringFormatValueWrapper;
                foreach (var value in __repliesStateColRepliesStateSpanStringWrapper__.Values)
                {
                    sentenceValues.Add(new 
                    {
                        Caption = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                __repliesStateColRepliesStateSpan__.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return __repliesStateColRepliesStateSpan__;
        }

        /// <summary>
        /// Builds a disabled date-and-time box showing when the reply was delivered, in the model's
        /// time zone and to the minute.
        /// </summary>
        public virtual V.MVCViewDateTimeBox InitializeRepliesDateDeliveredElement(MVCViewElement repliesDateDeliveredColColumn, BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
        {
            // Дата на подаване на оферта
            StringValueWrapper __repliesDateDeliveredText__ = new StringValueWrapper(string.Empty);
            // ValueNode gives a delegate that re-reads the model field, while Value holds the
            // field as it is at build time; both point at ReplyDeliveryDateTime.
            V.MVCViewDateTimeBox __repliesDateDelivered__ = new V.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbRepliesDateDelivered@")
            {
                Controller = this,
                Id = string.Format("dtmbRepliesDateDelivered_{0}", rowIdxRepliesListGrid),
                Name = string.Format("dtmbRepliesDateDelivered_{0}", rowIdxRepliesListGrid),
                ValueNode = () => ((BuyerDossierWorkAreaProposalListModelGenerated)item.Value).ReplyDeliveryDateTime,
                CssClass = "NoWrapText",
                IsEnabled = false,
                ParentElement = repliesDateDeliveredColColumn,
                HelpText = __repliesDateDeliveredText__,
                Title = __repliesDateDeliveredText__,
                Value = ((BuyerDossierWorkAreaProposalListModelGenerated)item.Value).ReplyDeliveryDateTime,
                TimeZoneCode = base.Model.TimeZoneCode,
                Pattern = V.MVCViewDateBox.DatePattern.DateMinutes,
            };
            // This runs after construction because the helper needs the finished element, and its
            // result is stored as a wrapped boolean.
            __repliesDateDelivered__.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(__repliesDateDelivered__, "item_ReplyDeliveryDateTime"));

            // The check on null and IsEnabled comes first, so a disabled or missing field is left
            // without a node identifier.
            if (item.HasValue && item.Value.ReplyDeliveryDateTime != null && item.Value.ReplyDeliveryDateTime.IsEnabled)
            {
                // The identifier's name adds "_txt_" to the element Id, so row 3 maps Id
                // "dtmbRepliesDateDelivered_3" to node name "dtmbRepliesDateDelivered_txt_3".
                var __repliesDateDeliveredNodeId__ = new MVCViewElementNodeIdentifier(((BuyerDossierWorkAreaProposalListModelGenerated)item.Value).ReplyDeliveryDateTime);
                __repliesDateDeliveredNodeId__.Name = string.Format("dtmbRepliesDateDelivered_txt_{0}", rowIdxRepliesListGrid);
                ((BuyerDossierWorkAreaProposalListModelGenerated)item.Value).ReplyDeliveryDateTime.NodeId = __repliesDateDeliveredNodeId__;
            }

            // The identifier is set on the model node itself, so the returned box carries no extra
            // state for it.
            return __repliesDateDelivered__;
        }
        #endregion Generate item view elements methodes
    }
}
