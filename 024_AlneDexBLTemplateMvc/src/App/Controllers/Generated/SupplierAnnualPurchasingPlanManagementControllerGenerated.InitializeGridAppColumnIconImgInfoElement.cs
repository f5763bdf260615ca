/*
 * Builds the per-row view elements for cells of a purchasing plan grid: an info icon, then a value
 * span and a '-' fallback span for the entity column, and the same pair for the year column. Each
 * method creates one element for the row given by rowIdxGridAPP and appends that index to the
 * element's Id. It sets ParentElement to the column element the caller passes in. Visibility is
 * set as a delegate over the captured row model. The value span and the fallback span of a column
 * use complementary tests, so for a given row state exactly one of them is visible. When a value
 * node is present and enabled, the value-span methods also stamp that node with an identifier
 * named like the span's Id.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.BLTemplate.Mvc.App.Views;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BusinessItemLibrary.MVC.Shared;
    using AlneDex.CommonBusiness.Services.Contracts.Account.Enumerations;
    using AlneDex.CommonBusiness.Services.Contracts.Enumerations.Marketplace;
    using AlneDex.CommonBusiness.Services.Contracts.Session;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Community.App.Controllers.Shared;
    using AlneDex.Mvc.Community.App.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Community.Contracts.Application.Parameter.Responses;
    using AlneDex.Services.Marketplace.Contracts.Enumerations;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.ReferenceData.Contracts.MetaModels;
    using System.Web.Routing;
    using AlneDex.Mvc.Community.App;
    using AlneDex.Mvc.Community.App.Controllers;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.App.Controllers;
    using Fenlalio.CommonLibrary.Common.Enumerations;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Helpers.DataGridProvider;
    using Fenlalio.CommonLibrary.Helpers.Enumerations;
    using Fenlalio.CommonLibrary.Helpers.TemplateProvider;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Document;
    using Fenlalio.CommonLibrary.MetaModels.File;
    using Fenlalio.CommonLibrary.MetaModels.Note;
    using Fenlalio.CommonLibrary.MvcBase.Menu;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModalValidationMessageElements;
    using Fenlalio.CommonLibrary.MvcLib.ModalValidationMessageElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModalDialogElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModalDialogElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.WheelMenuElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.WheelMenuElements.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
    using Fenlalio.Translator.MetaModels.Resource;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Enumerations;
    using Fenlalio.Translator.Services.Contracts.Requests;

    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : Fenlalio.CommonLibrary.MvcLib.Controllers.BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
    {

        /// <summary>
        /// Initialization of the "gridAppColumnIconImgInfoElement" element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeGridAppColumnIconImgInfoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAppColumnIconColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            // Built with a null constructor argument, like the value spans; the fallback spans
            // below pass a key string instead.
            var gridAppColumnIconImgInfoElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            gridAppColumnIconImgInfoElement.Controller = this;
            // The row index makes the Id distinct per grid row; for example, row index 3 gives
            // tdGridAppColumnIcon_imgImgInfo_3.
            gridAppColumnIconImgInfoElement.Id = string.Format("tdGridAppColumnIcon_imgImgInfo_{0}", rowIdxGridAPP);

            // Visibility is a delegate over the captured item, so its body runs when invoked, not
            // during initialization. The icon shows only when Version's value exceeds 1: hidden
            // for version 1, shown for version 2 or later.
            gridAppColumnIconImgInfoElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
            {
                var __v__ = item.Value.Version.Value > 1;

                return __v__;
            });

            gridAppColumnIconImgInfoElement.ParentElement = gridAppColumnIconColumn;
            // The image path goes through GenerateContentUrl once, here, and the resulting string
            // is wrapped as the image source.
            gridAppColumnIconImgInfoElement.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\exclamation_frame.png"));

            return gridAppColumnIconImgInfoElement;
        }

        /// <summary>
        /// Initialization of the "gridAppEntitySpan1Element" element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppEntitySpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAppColumnEntityColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            // This is the value span for the entity column; for the same row, its sibling from
            // InitializeGridAppEntitySpan2Element shows '-' whenever this one is hidden.
            var gridAppEntitySpan1Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            gridAppEntitySpan1Element.Controller = this;
            gridAppEntitySpan1Element.Id = string.Format("spnGridAppEntitySpan1_{0}", rowIdxGridAPP);

            // ValueNode is a delegate that returns the row's Entity node when called, reached by
            // casting item.Value to the generated result-set model type.
            gridAppEntitySpan1Element.ValueNode = () =>
            {
                return ((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity;
            };

            gridAppEntitySpan1Element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
            {
                // Visible only when Entity is non-null and holds a value. The null check comes
                // first, so && short-circuits before HasValue is read. The cast to
                // ValueNodeBase<string, INode> is what exposes HasValue.
                var __v__ = (((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity != null) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity).HasValue);

                return __v__;
            });

            gridAppEntitySpan1Element.ParentElement = gridAppColumnEntityColumn;
            // Text is chosen once, at initialization: it is the Entity node itself when both the
            // row and Entity have values, and null otherwise. When item has a value, this line
            // requires Entity to be non-null, because Entity's HasValue is read without a null
            // check.
            gridAppEntitySpan1Element.Text = (item.HasValue && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity).HasValue) ? ((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity : null as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>);

            // The parts of Text are exported only when it is a StringFormatValueWrapper; each part
            // becomes one entry in a list, which is written as JSON into the data-sentencevalues
            // attribute.
            if (gridAppEntitySpan1Element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var __sentencesValues__ = new System.Collections.Generic.List<object>();

                var __stringFormatValueWrapperElement__ = gridAppEntitySpan1Element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var __item__ in __stringFormatValueWrapperElement__.Values)
                {
                    // The first member of each entry is always an empty string. A part without a
                    // value adds an empty string rather than being skipped, so the list keeps one
                    // entry per part; for example, parts valued A, none and B give three entries,
                    // the middle one empty.
                    __sentencesValues__.Add(new g<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)__item__).HasValue ? __item__.Value : string.Empty));
                }

                // JsonHelper.SerializeToHtmlAttribute produces the attribute text, and assigning
                // by key replaces any earlier data-sentencevalues value on this element.
                gridAppEntitySpan1Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencesValues__);
            }

            // A node identifier is stamped only when all three checks hold: the row has a value,
            // Entity is non-null, and Entity is enabled. In any other case the Entity node's
            // NodeId is left as it was.
            if ((item.HasValue && (((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity != null) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity).IsEnabled)))
            {
                var __nodeIdentifier__ = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity);
                // The name uses the same format as the span's Id, which links the node to this
                // element; for example, row index 0 gives spnGridAppEntitySpan1_0.
                __nodeIdentifier__.Name = string.Format("spnGridAppEntitySpan1_{0}", rowIdxGridAPP);
                ((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity.NodeId = __nodeIdentifier__;
            }

            return gridAppEntitySpan1Element;
        }

        /// <summary>
        /// Initialization of the "gridAppEntitySpan2Element" element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppEntitySpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAppColumnEntityColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            // A single wrapper holding '-' is created once and assigned below as HelpText, Title
            // and Text, so all three refer to the same instance.
            var gridAppEntitySpan2HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");

            // This fallback span is constructed with a key string, where the value spans pass
            // null.
            var gridAppEntitySpan2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAppEntitySpan2@");
            gridAppEntitySpan2Element.Controller = this;
            gridAppEntitySpan2Element.Id = string.Format("spnGridAppEntitySpan2_{0}", rowIdxGridAPP);

            gridAppEntitySpan2Element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
            {
                // This is the exact negation of the value span's test: visible when Entity is null
                // or has no value. The == null check short-circuits before HasValue is read.
                var __v__ = (((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity == null) || (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Entity).HasValue);

                return __v__;
            });

            gridAppEntitySpan2Element.ParentElement = gridAppColumnEntityColumn;
            gridAppEntitySpan2Element.HelpText = gridAppEntitySpan2HelpText;
            gridAppEntitySpan2Element.Title = gridAppEntitySpan2HelpText;
            gridAppEntitySpan2Element.Text = gridAppEntitySpan2HelpText;

            // This is the same export step as in the value span; it runs only if the '-' wrapper
            // assigned above is a StringFormatValueWrapper.
            if (gridAppEntitySpan2Element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var __sentencesValues__ = new System.Collections.Generic.List<object>();

                var __stringFormatValueWrapperElement__ = gridAppEntitySpan2Element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var __item__ in __stringFormatValueWrapperElement__.Values)
                {
                    __sentencesValues__.Add(new g<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)__item__).HasValue ? __item__.Value : string.Empty));
                }

                gridAppEntitySpan2Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencesValues__);
            }

            // No node identifier is stamped here; only the value spans assign NodeId on the row's
            // model nodes.
            return gridAppEntitySpan2Element;
        }

        /// <summary>
        /// Initialization of the "gridAppYearSpan1Element" element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppYearSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAppColumnYearColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            // This mirrors the entity value span but binds to the row's Year node, whose
            // ValueNodeBase carries a nullable int.
            var gridAppYearSpan1Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            gridAppYearSpan1Element.Controller = this;
            gridAppYearSpan1Element.Id = string.Format("spnGridAppYearSpan1_{0}", rowIdxGridAPP);

            gridAppYearSpan1Element.ValueNode = () =>
            {
                return ((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year;
            };

            // FloatRightImportant is also set on the year fallback span, so whichever year span is
            // visible gets the same class.
            gridAppYearSpan1Element.CssClass = "FloatRightImportant";

            gridAppYearSpan1Element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
            {
                // Visible only when Year is non-null and has a value. For example, a row whose
                // Year node has no value hides this span, and the year fallback span's test then
                // shows '-'.
                var __v__ = (((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year != null) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year).HasValue);

                return __v__;
            });

            gridAppYearSpan1Element.ParentElement = gridAppColumnYearColumn;
            // The Year node itself becomes the Text when the row and Year both have values;
            // otherwise Text is null. As with Entity, when item has a value, Year must be non-null
            // here because its HasValue is read.
            gridAppYearSpan1Element.Text = (item.HasValue && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year).HasValue) ? ((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year : null as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>);

            if (gridAppYearSpan1Element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var __sentencesValues__ = new System.Collections.Generic.List<object>();

                var __stringFormatValueWrapperElement__ = gridAppYearSpan1Element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var __item__ in __stringFormatValueWrapperElement__.Values)
                {
                    __sentencesValues__.Add(new g<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)__item__).HasValue ? __item__.Value : string.Empty));
                }

                gridAppYearSpan1Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencesValues__);
            }

            // Year is stamped under the same three conditions as Entity: the row has a value, the
            // node exists, and the node is enabled.
            if ((item.HasValue && (((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year != null) && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year).IsEnabled)))
            {
                var __nodeIdentifier__ = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year);
                // The name matches this span's Id, for example spnGridAppYearSpan1_2 for row index
                // 2.
                __nodeIdentifier__.Name = string.Format("spnGridAppYearSpan1_{0}", rowIdxGridAPP);
                ((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year.NodeId = __nodeIdentifier__;
            }

            return gridAppYearSpan1Element;
        }

        /// <summary>
        /// Initialization of the "gridAppYearSpan2Element" element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAppYearSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAppColumnYearColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            // A shared '-' wrapper is used for help text, title and text, as in the entity
            // fallback span.
            var gridAppYearSpan2HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");

            var gridAppYearSpan2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAppYearSpan2@");
            gridAppYearSpan2Element.Controller = this;
            gridAppYearSpan2Element.Id = string.Format("spnGridAppYearSpan2_{0}", rowIdxGridAPP);

            gridAppYearSpan2Element.CssClass = "FloatRightImportant";

            gridAppYearSpan2Element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
            {
                // This is the complement of the year value span's test, so for a given row state
                // only one of the two year spans is visible.
                var __v__ = (((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year == null) || (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.App.Models.Generated.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated)item.Value).Year).HasValue);

                return __v__;
            });

            gridAppYearSpan2Element.ParentElement = gridAppColumnYearColumn;
            gridAppYearSpan2Element.HelpText = gridAppYearSpan2HelpText;
            gridAppYearSpan2Element.Title = gridAppYearSpan2HelpText;
            gridAppYearSpan2Element.Text = gridAppYearSpan2HelpText;

            // This export step is identical to the other spans and applies only if Text is a
            // StringFormatValueWrapper.
            if (gridAppYearSpan2Element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var __sentencesValues__ = new System.Collections.Generic.List<object>();

                var __stringFormatValueWrapperElement__ = gridAppYearSpan2Element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var __item__ in __stringFormatValueWrapperElement__.Values)
                {
                    __sentencesValues__.Add(new g<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)__item__).HasValue ? __item__.Value : string.Empty));
                }

                gridAppYearSpan2Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencesValues__);
            }

            // The span is returned without stamping Year's NodeId, like the entity fallback span.
            return gridAppYearSpan2Element;
        }
    }
}
