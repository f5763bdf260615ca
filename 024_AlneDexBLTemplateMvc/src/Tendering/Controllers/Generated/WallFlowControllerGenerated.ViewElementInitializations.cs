/*
 * Builds the per-row view elements of an events grid: an effective-date box, a company-name
 * content zone, a ", by " separator, an author display-name span, and document-name, event-type
 * and label spans. Every method takes the parent column, one BusinessEventModelValueNode and the
 * row index, and appends that index to each element Id so that rows stay distinct. The span
 * builders share one step: when a span's Text is a StringFormatValueWrapper, its parts are
 * serialized into a data-sentencevalues attribute. The date and display-name builders also write a
 * node identifier back onto the model value. The content zone and display-name span register the
 * service action they call through GetServiceActionConfiguration.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using System.Collections.Generic;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.DataTypes;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Enums;

    /// <summary>
    /// Represents the generated base Controller for WallFlow
    /// </summary>
    /// <remarks>
    /// For customization, please change the WallFlowController.
    /// This controller should be only EXTENDED and not CHANGED, since
    /// it will be RE-GENERATED each time the controller is changed.
    /// If you want to change the controller change the WallFlowController
    /// directly.
    /// </remarks>
    public abstract partial class WallFlowControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowModel> 
    {
        #region ViewElement Initializations

        /// <summary>
        /// Initializes the EffectiveDateElement element.
        /// </summary>
        /// <param name="dateColColumn"> The parent element</param>
        /// <param name="item"> The model item used to populate the element</param>
        /// <param name="rowIdxEventsGrid"> The row index of the items model</param>
        /// <returns>Returns the instantiated element.</returns>    
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEffectiveDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement dateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode item, System.Int32 rowIdxEventsGrid)
        {
            // One wrapper instance is shared by HelpText and Title, so both show the same empty
            // text.
            var helpTextnullVW = new StringValueWrapper("");

            MVCViewDateTimeBox dtmbEffectiveDate;

            // Object-initializer values are applied in order after the constructor runs, so
            // Controller and ParentElement are already set when the later properties are assigned.
            dtmbEffectiveDate = new MVCViewDateTimeBox("BusinessLine.Tendering.WallFlow.dtmbEffectiveDate@")
            {
            Controller = this,
            Id = string.Format("dtmbEffectiveDate_{0}", rowIdxEventsGrid),
            Name = string.Format("{0}", string.Format("dtmbEffectiveDate_{0}", rowIdxEventsGrid)),
            ValueNode = () => item.Value.EffectiveDate,
            IsEnabled = false,
            ParentElement = dateColColumn,
            HelpText = helpTextnullVW,
            Title = helpTextnullVW,
            Value = item.Value.EffectiveDate,
            Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Date_1
            };
            
                // The check runs after the element is fully initialized, because the element
                // itself is passed in together with the model key "item_EffectiveDate"; its
                // boolean result is stored wrapped.
                dtmbEffectiveDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbEffectiveDate, "item_EffectiveDate"));
                
                // The node identifier is attached only when the row has a value, the date node
                // exists and that node is enabled; otherwise NodeId on the model is left as it
                // was.
                if (item.HasValue && item.Value.EffectiveDate != null && item.Value.EffectiveDate.IsEnabled)
                {
                MVCViewElementNodeIdentifier dtmbEffectiveDate_MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EffectiveDate);
                // The identifier name carries a "_txt_" infix and so differs from the element Id;
                // for row 3 the Id is "dtmbEffectiveDate_3" and the node name is
                // "dtmbEffectiveDate_txt_3".
                dtmbEffectiveDate_MVCViewElementNodeIdentifier.Name = string.Format("dtmbEffectiveDate_txt_{0}", rowIdxEventsGrid);
                // Writing NodeId changes the shared model node, so the next builder that reads
                // this item sees the identifier set here.
                item.Value.EffectiveDate.NodeId =  dtmbEffectiveDate_MVCViewElementNodeIdentifier;
                }
                          
            return dtmbEffectiveDate;
        }

        /// <summary>
        /// Initializes the CreatedByColP2GenCompanyNameContentZoneElement element.
        /// </summary>
        /// <param name="createdByColColumn"> The parent element</param>
        /// <param name="item"> The model item used to populate the element</param>
        /// <param name="rowIdxEventsGrid"> The row index of the items model</param>
        /// <returns>Returns the instantiated element.</returns>    
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeCreatedByColP2GenCompanyNameContentZoneElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement createdByColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode item, System.Int32 rowIdxEventsGrid)
        {
            
            MVCViewContentZone tdCreatedByColP2Gen_ctzCompanyNameContentZone;

            // The zone takes a null resource key and gets its content from the CompanyFullName
            // action of the company business card; MVCInstance and ActionName together name that
            // action.
            tdCreatedByColP2Gen_ctzCompanyNameContentZone = new MVCViewContentZone(null)
            {
            Controller = this,
            Id = string.Format("tdCreatedByColP2Gen_ctzCompanyNameContentZone_{0}", rowIdxEventsGrid),
            CssClass = "WallContentZoneFullName",
            ParentElement = createdByColColumn,
            Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.MultiMode1,
            MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
            ActionName = "CompanyFullName",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
                { 
                // The company is looked up by the row's author company code, passed as the "code"
                // argument.
                Name = "code",
                Value = item.Value.AuthorCompanyCode
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
                { 
                Name = "currentLanguage",
                Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
                { 
                Name = "currentCulture",
                Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                }
            })
            };

            

            // The registered action name "CompanyBusinessCard.CompanyFullName" pairs the
            // controller and action named in MVCInstance and ActionName above, and applies its
            // configuration to this zone.
            base.GetServiceActionConfiguration(new List<string>()
            {
        "CompanyBusinessCard.CompanyFullName"
            }, tdCreatedByColP2Gen_ctzCompanyNameContentZone);

            

            return tdCreatedByColP2Gen_ctzCompanyNameContentZone;
        }

        /// <summary>
        /// Initializes the SpanByElement element.
        /// </summary>
        /// <param name="createdByColColumn"> The parent element</param>
        /// <param name="item"> The model item used to populate the element</param>
        /// <param name="rowIdxEventsGrid"> The row index of the items model</param>
        /// <returns>Returns the instantiated element.</returns>    
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSpanByElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement createdByColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode item, System.Int32 rowIdxEventsGrid)
        {
            // The literal ", by " serves at once as the visible text, the help text and the title;
            // no model value is read.
            var helpTextnullVW = new StringValueWrapper(", by ");

            MVCViewSpan spnSpanBy;

            spnSpanBy = new MVCViewSpan("BusinessLine.Tendering.WallFlow.spnSpanBy@")
            {
            Controller = this,
            Id = string.Format("spnSpanBy_{0}", rowIdxEventsGrid),
            CssClass = "EventsGridSpanBy",
            ParentElement = createdByColColumn,
            HelpText = helpTextnullVW,
            Title = helpTextnullVW,
            Text = helpTextnullVW
            };
            // The type test runs at runtime on whatever Text holds, so the attribute is added only
            // when that wrapper is a StringFormatValueWrapper.
            if(spnSpanBy.Text is StringFormatValueWrapper)
            {
            // Each part of the format becomes one entry with an empty value and the part's text.
            var spnSpanByDataValues = new List<object>();
            var spnSpanByFormatValue = spnSpanBy.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> value in spnSpanByFormatValue.Values)
            {
                // A part that has no value is written as an empty string, never as null; parts "A"
                // and an unset part give [{value:"",text:"A"},{value:"",text:""}].
                spnSpanByDataValues.Add(new { value = string.Empty, text = value.HasValue ? value.Value : string.Empty });
            }
            // The list is turned into text suitable for an HTML attribute and stored under
            // data-sentencevalues, replacing any earlier value for that key.
            spnSpanBy.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnSpanByDataValues);
            }
            return spnSpanBy;
        }

        /// <summary>
        /// Initializes the CreatedByColP2GenDisplayNameElement element.
        /// </summary>
        /// <param name="createdByColColumn"> The parent element</param>
        /// <param name="item"> The model item used to populate the element</param>
        /// <param name="rowIdxEventsGrid"> The row index of the items model</param>
        /// <returns>Returns the instantiated element.</returns>    
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCreatedByColP2GenDisplayNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement createdByColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode item, System.Int32 rowIdxEventsGrid)
        {
            MVCViewSpan tdCreatedByColP2Gen_spnDisplayName;

            // This span takes a null resource key; its text comes only from the model.
            tdCreatedByColP2Gen_spnDisplayName = new MVCViewSpan(null)
            {
            Controller = this,
            Id = string.Format("tdCreatedByColP2Gen_spnDisplayName_{0}", rowIdxEventsGrid),
            ValueNode = () => item.Value.AuthorDisplayName,
            CssClass = "EventsGridSpanCreatedByColSpan",
            ParentElement = createdByColColumn,
            Text = item.HasValue && item.Value.AuthorDisplayName.HasValue ? item.Value.AuthorDisplayName : null
            };
            if(tdCreatedByColP2Gen_spnDisplayName.Text is StringFormatValueWrapper)
            {
            var tdCreatedByColP2Gen_spnDisplayNameDataValues = new List<object>();
            var tdCreatedByColP2Gen_spnDisplayNameFormatValue = tdCreatedByColP2Gen_spnDisplayName.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> value in tdCreatedByColP2Gen_spnDisplayNameFormatValue.Values)
            {
                tdCreatedByColP2Gen_spnDisplayNameDataValues.Add(new { value = string.Empty, text = value.HasValue ? value.Value : string.Empty });
            }
            tdCreatedByColP2Gen_spnDisplayName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tdCreatedByColP2Gen_spnDisplayNameDataValues);
            }
            // Hovering the name opens a quick preview of the user's public business card; the
            // "Index" action, "Users" area and "PublicUserBusinessCard" controller together
            // address it.
            tdCreatedByColP2Gen_spnDisplayName.OnMouseHover.Add(new MVCViewQuickPreviewTrigger()
            {
                Controller = this,
                ApplicationName = "Marketplace",
            ActionName = "Index",
            AreaName = "Users",
            ControllerName = "PublicUserBusinessCard",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
                { 
                // The preview is keyed by the author's login name rather than the display name
                // shown in the span.
                Name = "code",
                Value = item.Value.AuthorLoginName
                }
            })
            });
            
            {
                // Same guard as for the effective date: the identifier is attached only to a
                // present, non-null and enabled display-name node.
                if (item.HasValue && item.Value.AuthorDisplayName != null && item.Value.AuthorDisplayName.IsEnabled)
                {
                MVCViewElementNodeIdentifier tdCreatedByColP2Gen_spnDisplayName_MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AuthorDisplayName);
                // Unlike the date box, the node name here matches the element Id exactly, for
                // example "tdCreatedByColP2Gen_spnDisplayName_3" for row 3.
                tdCreatedByColP2Gen_spnDisplayName_MVCViewElementNodeIdentifier.Name = string.Format("tdCreatedByColP2Gen_spnDisplayName_{0}", rowIdxEventsGrid);
                item.Value.AuthorDisplayName.NodeId =  tdCreatedByColP2Gen_spnDisplayName_MVCViewElementNodeIdentifier;
                }

                // "PublicUserBusinessCard.Index" joins the trigger's ControllerName and
                // ActionName, so the configuration registered here covers the same action the
                // hover opens.
                base.GetServiceActionConfiguration(new List<string>()
                {
                "PublicUserBusinessCard.Index"
                }, tdCreatedByColP2Gen_spnDisplayName);
                                          
                // The element is returned only after the trigger, the node identifier and the
                // service configuration have all been applied.
                return tdCreatedByColP2Gen_spnDisplayName;
            }
        }

        /// <summary>
        /// Initializes the DocumentNameElement element.
        /// </summary>
        /// <param name="docColColumn"> The parent element</param>
        /// <param name="item"> The model item used to populate the element</param>
        /// <param name="rowIdxEventsGrid"> The row index of the items model</param>
        /// <returns>Returns the instantiated element.</returns>    
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDocumentNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement docColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode item, System.Int32 rowIdxEventsGrid)
        {
            MVCViewSpan spnDocumentName;

            // Text starts as an empty string wrapper and this builder binds no model value to the
            // span.
            spnDocumentName = new MVCViewSpan(null)
            {
            Controller = this,
            Id = string.Format("spnDocumentName_{0}", rowIdxEventsGrid),
            ParentElement = docColColumn,
            Text = new StringValueWrapper("")
            };
            // The same format-to-attribute step as in the other spans, applied to the
            // document-name text.
            if(spnDocumentName.Text is StringFormatValueWrapper)
            {
            var spnDocumentNameDataValues = new List<object>();
            var spnDocumentNameFormatValue = spnDocumentName.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> value in spnDocumentNameFormatValue.Values)
            {
                spnDocumentNameDataValues.Add(new { value = string.Empty, text = value.HasValue ? value.Value : string.Empty });
            }
            spnDocumentName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnDocumentNameDataValues);
            }
            return spnDocumentName;
        }

        /// <summary>
        /// Initializes the EventTypeNameElement element.
        /// </summary>
        /// <param name="typeColColumn"> The parent element</param>
        /// <param name="item"> The model item used to populate the element</param>
        /// <param name="rowIdxEventsGrid"> The row index of the items model</param>
        /// <returns>Returns the instantiated element.</returns>    
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEventTypeNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement typeColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode item, System.Int32 rowIdxEventsGrid)
        {
            MVCViewSpan spnEventTypeName;

            // As with the document name, the event type span starts with empty text and takes
            // nothing from the row.
            spnEventTypeName = new MVCViewSpan(null)
            {
            Controller = this,
            Id = string.Format("spnEventTypeName_{0}", rowIdxEventsGrid),
            ParentElement = typeColColumn,
            Text = new StringValueWrapper("")
            };
            // The attribute is added only when the runtime type of Text is
            // StringFormatValueWrapper.
            if(spnEventTypeName.Text is StringFormatValueWrapper)
            {
            var spnEventTypeNameDataValues = new List<object>();
            var spnEventTypeNameFormatValue = spnEventTypeName.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> value in spnEventTypeNameFormatValue.Values)
            {
                spnEventTypeNameDataValues.Add(new { value = string.Empty, text = value.HasValue ? value.Value : string.Empty });
            }
            spnEventTypeName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnEventTypeNameDataValues);
            }
            return spnEventTypeName;
        }

        /// <summary>
        /// Initializes the EventLabelElement element.
        /// </summary>
        /// <param name="descColColumn"> The parent element</param>
        /// <param name="item"> The model item used to populate the element</param>
        /// <param name="rowIdxEventsGrid"> The row index of the items model</param>
        /// <returns>Returns the instantiated element.</returns>    
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEventLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNode item, System.Int32 rowIdxEventsGrid)
        {
            MVCViewSpan spnEventLabel;

            // The label span carries a CSS class but no hover trigger, node identifier or service
            // configuration.
            spnEventLabel = new MVCViewSpan(null)
            {
            Controller = this,
            Id = string.Format("spnEventLabel_{0}", rowIdxEventsGrid),
            CssClass = "EventsGridDescColSpan",
            ParentElement = descColColumn,
            Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null
            };
            if(spnEventLabel.Text is StringFormatValueWrapper)
            {
            var spnEventLabelDataValues = new List<object>();
            var spnEventLabelFormatValue = spnEventLabel.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> value in spnEventLabelFormatValue.Values)
            {
                spnEventLabelDataValues.Add(new { value = string.Empty, text = value.HasValue ? value.Value : string.Empty });
            }
            spnEventLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnEventLabelDataValues);
            }
            // The label span is returned as its Text stands, which is null when the row has no
            // label.
            return spnEventLabel;
        }
        #endregion
    }
}
