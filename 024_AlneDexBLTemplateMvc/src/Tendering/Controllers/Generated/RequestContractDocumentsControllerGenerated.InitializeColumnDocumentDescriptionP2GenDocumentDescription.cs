/*
 * Builds the per-row elements of a contract document grid: a span with the document's description,
 * a checkbox for whether the document is public, and a read-only Yes/No span for the same flag.
 * Each method takes the parent column element, the row's value node and the row index, and puts
 * the index into the element id, so distinct rows get distinct ids. The checkbox and the Yes/No
 * span have opposite visibility: the checkbox shows outside the ViewProcedure perspective and the
 * span only inside it. When the bound model node exists and is enabled, each method also gives it
 * a node identifier named after the element id, which ties the model node to its rendered element.
 */
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestContractDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestContractDocumentsModel>
    {
        /// <summary>
        /// Row index 3 gives the id "tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_3".
        /// Text is null when the row has no value or the description has none. ValueNode is a
        /// lambda, so item.Value is only read when the element asks for it.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(MVCViewElement columnDocumentDescriptionColumn, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            MVCViewSpan mVCViewSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList),
                ValueNode = () => item.Value.DocumentDescription,
                ParentElement = columnDocumentDescriptionColumn,
                Text = (item.HasValue && item.Value.DocumentDescription.HasValue) ? item.Value.DocumentDescription : null
            };
            // A format-style text has its argument values written to a data-sentencevalues
            // attribute, one entry per value with an empty attributeName. A missing value becomes
            // an empty string, so two values "a" and unset give [{attributeName:"", value:"a"},
            // {attributeName:"", value:""}].
            if (mVCViewSpan.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = mVCViewSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> values in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        attributeName = string.Empty,
                        value = values.HasValue ? values.Value : string.Empty
                    });
                }
                mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The null and IsEnabled checks limit node tagging to enabled descriptions. The
            // identifier name matches the span's Id.
            if (item.HasValue && item.Value.DocumentDescription != null && item.Value.DocumentDescription.IsEnabled)
            {
                MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DocumentDescription);
                mVCViewElementNodeIdentifier.Name = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList);
                item.Value.DocumentDescription.NodeId = mVCViewElementNodeIdentifier;
            }
            return mVCViewSpan;
        }

        /// <summary>
        /// HelpText and Title share one empty wrapper instance. IsVisible is a delegate and is
        /// re-evaluated against the current perspective whenever it is read. IsEnabled is computed
        /// once, here. It needs the ContractDocuments node enabled, IsPaid unset or not true, and a
        /// perspective other than ViewProcedure. For example, a paid document stays disabled even
        /// when the list itself is editable.
        /// </summary>
        public virtual MVCViewCheckBox InitializeDocumentIsPublicP3GenElement(MVCViewElement columnDocumentIsPublicColumn, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            StringValueWrapper helpTextTemplate = new StringValueWrapper("");
            MVCViewCheckBox mVCViewCheckBox = new MVCViewCheckBox("BusinessLine.Tendering.RequestContractDocuments.chkDocumentIsPublicP3Gen@")
            {
                Controller = this,
                Id = string.Format("chkDocumentIsPublicP3Gen_{0}", rowIdxGridDocumentList),
                Name = string.Format("chkDocumentIsPublicP3Gen_{0}", rowIdxGridDocumentList),
                ValueNode = () => item.Value.IsPublic,
                IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(base.Model.CurrentPerspective, RequestContractDocumentsPerspectiveEnum.ViewProcedure)),
                IsEnabled = (base.Model.DocumentList.Value.ContractDocuments.IsEnabled && (!item.Value.IsPaid.HasValue || !object.Equals(item.Value.IsPaid.Value, true)) && !object.Equals(base.Model.CurrentPerspective, RequestContractDocumentsPerspectiveEnum.ViewProcedure)),
                ParentElement = columnDocumentIsPublicColumn,
                HelpText = helpTextTemplate,
                Title = helpTextTemplate
            };
            // A click issues an AJAX GET to
            // Tendering/RequestContractDocuments/DocumentIsPublicChanged with BlockForm set. The
            // request carries the row document's Id as contractDocumentId, so the action knows
            // which document changed.
            mVCViewCheckBox.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = "Tendering",
                ControllerName = "RequestContractDocuments",
                ActionName = "DocumentIsPublicChanged",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[1]
                {
                    new MVCViewArgument
                    {
                        Name = "contractDocumentId",
                        Value = item.Value.Id
                    }
                })
            });
            // This tags the IsPublic node with the checkbox's name, but only when the row has a
            // value and the node is enabled.
            if (item.HasValue && item.Value.IsPublic != null && item.Value.IsPublic.IsEnabled)
            {
                MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.IsPublic);
                mVCViewElementNodeIdentifier.Name = string.Format("chkDocumentIsPublicP3Gen_{0}", rowIdxGridDocumentList);
                item.Value.IsPublic.NodeId = mVCViewElementNodeIdentifier;
            }
            // This runs after the trigger and node id are set, passing the service action key
            // together with the finished checkbox.
            GetServiceActionConfiguration(new string[1]
            {
                "RequestContractDocuments.DocumentIsPublicChanged"
            }, mVCViewCheckBox);
            return mVCViewCheckBox;
        }

        /// <summary>
        /// This span is visible only in the ViewProcedure perspective, where the checkbox is
        /// hidden. A set IsPublic shows the translated Global.Actions.Yes (default "Yes") when true
        /// and Global.Actions.No (default "No") when false. An unset flag or a missing row leaves
        /// Text null.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentIsPublicP2GenDocumentIsPublicTextElement(MVCViewElement columnDocumentIsPublicColumn, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            MVCViewSpan mVCViewSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdColumnDocumentIsPublicP2Gen_spnDocumentIsPublicText_{0}", rowIdxGridDocumentList),
                ValueNode = () => item.Value.IsPublic,
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.CurrentPerspective, RequestContractDocumentsPerspectiveEnum.ViewProcedure)),
                ParentElement = columnDocumentIsPublicColumn,
                Text = (item.HasValue && item.Value.IsPublic.HasValue) ? (((bool?)(item.Value.IsPublic.Value)).Value ? new TranslatorValueWrapper()
                {
                    ScreenCode = "Global.Actions.Yes",
                    ScopeCode = SentenceTypeDataContract.Operational,
                    DefaultValue = new StringValueWrapper("Yes")
                } : new TranslatorValueWrapper()
                {
                    ScreenCode = "Global.Actions.No",
                    ScopeCode = SentenceTypeDataContract.Operational,
                    DefaultValue = new StringValueWrapper("No")
                }) : null
            };
            // This has the same serialization as the description span. It applies only if the
            // chosen translator wrapper is also a StringFormatValueWrapper.
            if (mVCViewSpan.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = mVCViewSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> values in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        attributeName = string.Empty,
                        value = values.HasValue ? values.Value : string.Empty
                    });
                }
                mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // Both this span and the checkbox assign IsPublic.NodeId for the same row. If both are
            // initialized, the identifier from the later call is the one kept.
            if (item.HasValue && item.Value.IsPublic != null && item.Value.IsPublic.IsEnabled)
            {
                MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.IsPublic);
                mVCViewElementNodeIdentifier.Name = string.Format("tdColumnDocumentIsPublicP2Gen_spnDocumentIsPublicText_{0}", rowIdxGridDocumentList);
                item.Value.IsPublic.NodeId = mVCViewElementNodeIdentifier;
            }
            return mVCViewSpan;
        }
    }
}
