/*
 * Builds part of the element tree for the buyer work area screen: one interested-supplier row's
 * company link, line break and read-only reply date, a publish button that opens a modal, and the
 * related-procedures row. Each Initialize method creates one element with Controller set to this
 * controller, an Id built from the row indexes and a ParentElement link. Container methods then
 * call the next method down, passing themselves as parent, so the related-procedures chain runs
 * row, cell, summary widget, padding div. The row indexes rowIdxWidgets and
 * rowIdxSuppliersInterestedInReplyingList keep ids unique across repeated rows. State shared with
 * the rest of the controller comes through base.Model, for the time zone and the publish flag.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using directives
    

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Utility;

using Fenlalio.CommonLibrary.MvcLib.Container;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;

using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.BI.MvcLib.ViewElements.Widgets;
using Fenlalio.BI.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Services;
using AlneDex.BusinessItemLibrary.MVC.ViewElements.Elements;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Managers;
using AlneDex.ReferenceData.Client;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.Translator;
using System.ServiceModel;
using System.Linq.Expressions;

using AlneDex.Mvc.Community.Contracts.Helpers;
using Fenlalio.ReferenceData.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Managers;
using System.ServiceModel.Channels;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.Crypto;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Archive.Client;
    #endregion

    public abstract partial class BuyerWorkAreaControllerGenerated
        : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        #region Constructor
        
        #endregion
        
        #region Properties

        
        #endregion
        
        #region Public Methods
        #region View Elements InitialiZe

        
        /// <summary>
        /// Builds the link to the owner company of one interested-supplier entry. Text is read from
        /// OwnerCompanyName when the element is built. Href and OpenInNewWindow are delegates, so
        /// they are worked out only when the wrapper is asked for its value. The Id puts
        /// rowIdxWidgets in the first slot and the list row in the second, so widget row 2 and list
        /// row 5 give "trWidgetSuppliersInterestedInReplying_2_…_trRow1_5_…_lnkCompanyLink".
        /// </summary>
        public virtual MVCViewLink InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperCompanyLinkElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Href passes OwnerCompanyCode to RedirectToDynamicMyCompanyProfile, so any override
            // decides the target URL for each company.
            var element = new MVCViewLink
            { 
                Controller = this,
                
                Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1_tdCell1_divSuppliersInterestedInReplyingWrapper_lnkCompanyLink", rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
                CssClass = ("FenlalioBlueButton"),
                ParentElement = parent,
                Text = (suppliersInterestedInReplyingListItem.Value.OwnerCompanyName),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    { return true; }), 
                Href = new DelegateValueWrapper<string>(() => 
                    { return RedirectToDynamicMyCompanyProfile(suppliersInterestedInReplyingListItem.Value.OwnerCompanyCode); }), 
            };
            
            // Only a Text built as a StringFormatValueWrapper gets a data-sentencevalues
            // attribute; a plain string or delegate Text leaves the attribute unset. Each format
            // value becomes one entry whose originalText is empty and whose modifiedText is the
            // value, or empty when the value is absent, so two values give a two-entry JSON array.
            MVCViewLink link = element; if (link.Text is StringFormatValueWrapper) { var valuesSentence = new List<object>(); var stringFormat = link.Text as StringFormatValueWrapper; foreach (var val in stringFormat.Values) { valuesSentence.Add(new { originalText = string.Empty, modifiedText = val.HasValue ? val.Value : string.Empty }); } link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesSentence); }
            // link and element point to the same object, so the attribute set above is on the
            // returned element.
            return link;
        }

		
        /// <summary>
        /// Returns null here, so the company link has no target unless a derived controller
        /// overrides this to build the profile URL.
        /// </summary>
        protected virtual string RedirectToDynamicMyCompanyProfile(object parameter0)
        {
            
            return null;
        }
        
        /// <summary>
        /// Builds the line break in the same supplier wrapper. It uses the same two-index Id
        /// pattern as the company link, ending in "_brkbr0", and sets nothing besides Id and
        /// parent.
        /// </summary>
        public virtual MVCViewBreakline InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperbr0Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Ids differ from the company link only by their last segment, so both stay unique
            // within one list row.
            var element = new MVCViewBreakline
            { 
                Controller = this,
                Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1_tdCell1_divSuppliersInterestedInReplyingWrapper_brkbr0", rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
                ParentElement = parent,
            };
            
            
            return element;
        }

		
        /// <summary>
        /// Builds a disabled date box that shows when the supplier showed interest in replying.
        /// Value takes the date now, while ValueNode is a delegate that reads the same model node
        /// later. Id and Name share one format, so widget row 0 and list row 3 both give
        /// "dtmbDateInterestedInReplyBox_0_3".
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDateInterestedInReplyBoxElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper, taken from the Textual metamodel, serves as both help text and title,
            // so changing it changes both.
            var helpTextAndTitle = new StringValueWrapper(Textual.Metamodel.BusinessLine.Tendering.BuyerWorkArea.dtmbDateInterestedInReplyBox____OperationalName);
            
            // The time zone comes from the screen model, and the pattern shows seconds and an
            // AM/PM marker.
            var element = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkArea.dtmbDateInterestedInReplyBox@@")
            { 
                Controller = this,
                Id = string.Format("dtmbDateInterestedInReplyBox_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
                Name = string.Format("dtmbDateInterestedInReplyBox_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
                ValueNode = delegate () { return suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate; },
                CssClass = ("ws_rc_date NoWrapText"),
                IsEnabled = false,
                ParentElement = parent,
                HelpText = helpTextAndTitle,
                Title = helpTextAndTitle,
                Value = suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate,
                TimeZoneCode = base.Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.YYYY_MM_DD_HH_MM_SS_TT,
            };
            
            // The key names the bound model path so working-hours validation can be looked up per
            // field.
            element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(element, "suppliersInterestedInReplyingListItem_InterestInReplyingDate"));
            // The node id is only attached when the row exists, the date node is not null and it
            // is enabled; otherwise the date keeps whatever NodeId it already had. The "_txt_"
            // name mirrors the box Name so the text part stays tied to the same row.
            if (suppliersInterestedInReplyingListItem.HasValue && !object.ReferenceEquals(suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate, null) && suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate.IsEnabled)
            { 
                // The identifier wraps the model's date node, so it binds to the data, not to the
                // box.
                var suppliersInterestedInReplyingListItem_InterestInReplyingDate_TextId = new MVCViewElementNodeIdentifier(suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate);
                // For widget row 0 and list row 3 the name becomes
                // "dtmbDateInterestedInReplyBox_txt_0_3".
                suppliersInterestedInReplyingListItem_InterestInReplyingDate_TextId.Name = string.Format("dtmbDateInterestedInReplyBox_txt_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList);
                // This changes the model node itself, so the identifier stays on the data after
                // this element is gone.
                suppliersInterestedInReplyingListItem.Value.InterestInReplyingDate.NodeId = suppliersInterestedInReplyingListItem_InterestInReplyingDate_TextId;
            }

            // The returned box is read-only because IsEnabled is false.
            return element;
        }

		
        /// <summary>
        /// Builds the Publish button. It is visible only when PublishInterestedListAvailable.Value
        /// equals a boxed true; null or false hide it. The check runs in a delegate, so it follows
        /// the model at render time rather than when the button is built. With rowIdxWidgets 1 the
        /// Id is "btnPublishInterestedListAvailable_1".
        /// </summary>
        public virtual MVCViewButton InitializePublishInterestedListAvailableElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The same "Publish" wrapper is used as help text, title and button text. Alt gets its
            // own wrapper with the same text.
            var helpTextAndTitle = new StringValueWrapper("Publish");
            
            // The label key ends in a single "@", which differs from the Id-based keys used by the
            // row and widget.
            var element = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnPublishInterestedListAvailable@")
            { 
                Controller = this,
                Id = string.Format("btnPublishInterestedListAvailable_{0}", rowIdxWidgets),
                CssClass = ("btn btn-sm btn-secondary pull-right"),
                IsVisible = new DelegateValueWrapper<bool?>(delegate () { return object.Equals(base.Model.PublishInterestedListAvailable.Value, true); }),
                Alt = new StringValueWrapper("Publish"),
                ParentElement = parent,
                HelpText = helpTextAndTitle,
                Title = helpTextAndTitle,
                Text = helpTextAndTitle,
            };
            
            // Text here is a StringValueWrapper, so this check only adds data-sentencevalues if a
            // subclass or later code swaps Text for a StringFormatValueWrapper.
            MVCViewButton button = element; if (button.Text is StringFormatValueWrapper) { var valuesSentence = new List<object>(); var stringFormat = button.Text as StringFormatValueWrapper; foreach (var val in stringFormat.Values) { valuesSentence.Add(new { originalText = string.Empty, modifiedText = val.HasValue ? val.Value : string.Empty }); } button.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesSentence); }
            
            
            // Clicking opens the Update action of PublishInterestedInReplyingListSupport in this
            // area inside a modal; EscClose is off, so the dialog closes only through its own
            // close control.
            element.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
            { 
                ModalDialogId = ("PublishInterestedInReplyingListSupportModalId"),
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = ("PublishInterestedInReplyingListSupport"),
                ActionName = ("Update"),
            });

            // The button returns carrying exactly one click trigger, the modal opener.
            return element;
        }

		
        /// <summary>
        /// Top of the related-procedures chain. It creates the row, then its one cell, which
        /// creates the summary widget, which creates the padding div. With rowIdxWidgets 0 the row
        /// Id is "trWidgetRelatedDossiers_0", and each level below adds its own suffix to that Id.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetRelatedDossiersElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // This row takes only the widget row index, because it does not repeat per supplier.
            var element = new MVCViewTableRow
            { 
                Controller = this,
                Id = string.Format("trWidgetRelatedDossiers_{0}", rowIdxWidgets),
                ParentElement = parent,
            };
            
            // __element is the same instance as element, so the cells added through it appear on
            // the returned row.
            var __element = element;
            // Cells must be created before the single cell is added; the row holds only Cell1.
            __element.Cells = new MVCViewTableCellCollection();
            
            // The cell gets the row as its parent before it is added, so its ParentElement and the
            // row's Cells agree.
            var __cell = InitializeWidgetRelatedDossiersCell1Element(__element, item, rowIdxWidgets);
            __element.Cells.Add(__cell);
            return element;
        }
		
        /// <summary>
        /// Builds the single cell of the related-procedures row. Its Id is the row Id plus
        /// "_tdCell1", for example "trWidgetRelatedDossiers_0_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetRelatedDossiersCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new MVCViewTableCell
            { 
                Controller = this,
                Id = string.Format("trWidgetRelatedDossiers_{0}_tdCell1", rowIdxWidgets),
                ParentElement = parent,
            };
            
            var __element = element;
            // The cell holds exactly one child, the Related Procedures summary widget.
            __element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The widget is created with this cell as parent, keeping the parent links in step
            // with the containment.
            var __widget = InitializeWidgetRelatedDossiersCell1RelatedDossiersElement(__element, item, rowIdxWidgets);
            __element.ChildElements.Add(__widget);
            return element;
        }
		
        /// <summary>
        /// Builds the collapsible summary widget titled "Related Procedures". Help text and title
        /// share one wrapper, while WidgetTitle gets a separate wrapper with the same text. Its Id
        /// adds "_sumRelatedDossiers" to the cell Id.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetRelatedDossiersCell1RelatedDossiersElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var helpTextAndTitle = new StringValueWrapper("Related Procedures");
            
            // The label key puts "@" after the row part, not the row index, so one key covers
            // every row.
            var element = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkArea.trWidgetRelatedDossiers@_tdCell1_sumRelatedDossiers")
            { 
                Controller = this,
                Id = string.Format("trWidgetRelatedDossiers_{0}_tdCell1_sumRelatedDossiers", rowIdxWidgets),
                ParentElement = parent,
                HelpText = helpTextAndTitle,
                Title = helpTextAndTitle,
            };
            
            var __element = element;
            // ChildElements is reset before adding the padding div, so the widget holds only that
            // div.
            __element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Changing only this wrapper changes the shown heading but not the tooltip, which
            // comes from helpTextAndTitle.
            __element.WidgetTitle = new StringValueWrapper("Related Procedures");
            __element.UseElevator = BooleanValueWrapper.FALSE;
            // With ShowTitle true the heading above is rendered; turning it off would leave only
            // the arrow control.
            __element.ShowTitle = BooleanValueWrapper.TRUE;
            // The panel starts open, with only a right-aligned arrow to collapse it and no
            // elevator.
            __element.ContentStartsClosed = new BooleanValueWrapper(false);
            __element.OpenContentPosition = SummaryWidgetOpenContentPosition.OnlyArrowButtonRightAligned;
            
            // The padding div gets the widget as parent and receives the same item and row index,
            // so anything inside it can use that row too.
            var __div = InitializeWidgetRelatedDossiersCell1RelatedDossiersPaddingElement(__element, item, rowIdxWidgets);
            __element.ChildElements.Add(__div);
            // The widget returns with exactly one child, the padding div.
            return element;
        }


        #endregion
        #endregion
    }
}
