/*
 * Builds the per-row view elements of a grid of reference data values: a selection checkbox, text
 * spans for the code, version, norm, numeric code, description and decimal digits, a disabled
 * active-state checkbox, and an edit link. Each method takes the parent column element, the row's
 * value node and the row index. The index is appended to every element Id, and to checkbox names,
 * so each row gets distinct identifiers. The span methods share one pattern: fill Text from the
 * node where they do so, then copy a format wrapper's values into a data-sentencevalues attribute.
 * The checkbox and link methods attach click triggers and then pass the triggered action names to
 * GetServiceActionConfiguration together with the element.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Base;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.ReferenceData.Mvc.Core.Controllers;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Mvc.Community.ReferenceData.Models;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    /// The reference data edit controller that will be used to do the association between the base controller and the visual components, allowing to map visual components
    /// (such as the html controls) to the objects.
    /// </summary>
    public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<ReferenceDataEditModel>
    {
        #region InitializeElementsServices 

        #region SelectColumn 

        #region SelectColumnChkSelectCode 

        /// <summary>
        /// Gets Initialize the 'SelectCode' of the SelectColumn column
        /// </summary>
        /// <remarks>
        /// The SelectCode control element
        /// </remarks>
        public virtual MVCViewCheckBox InitializeSelectCodeElement(MVCViewElement selectColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            StringValueWrapper helpText = new StringValueWrapper(@"");
            StringValueWrapper title = new StringValueWrapper(@"");
            // Id and Name are both built from the row index, so row 3 gives chkSelectCode_3 for
            // each. The string passed to the constructor is the same for every row, so only Id and
            // Name tell rows apart.
            MVCViewCheckBox chkSelectCode = new MVCViewCheckBox(@"Community.ReferenceData.ReferenceDataEdit.chkSelectCode@")
            {
                Controller = this,
                Id = string.Format(@"chkSelectCode_{0}", rowIdxElementsGrid),
                Name = string.Format(@"chkSelectCode_{0}", rowIdxElementsGrid),
                ParentElement = selectColumnColumn,
                HelpText = helpText,
                Title = title,
            };


            #region OnClick 

            // A click posts through Ajax to the OnClickSelectCode action of ReferenceDataEdit in
            // this controller's area, with BlockForm set. The row's code, version and norm are
            // sent as arguments so that the action can tell which value was selected.
            chkSelectCode.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = @"ReferenceDataEdit",
                ActionName = @"OnClickSelectCode",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument()
                        {
                            // The three argument values are taken from item.Value without a
                            // HasValue test, unlike the span methods below, so the caller is
                            // expected to pass a node that holds a value.
                            Name = @"code",
                            Value = item.Value.Code,
                        },
                        new MVCViewArgument()
                        {
                            Name = @"version",
                            Value = item.Value.Version,
                        },
                        new MVCViewArgument()
                        {
                            Name = @"norm",
                            Value = item.Value.Norm,
                        },
                        
                    })
            });

            #endregion //OnClick 

            // The action name given here is the same ReferenceDataEdit.OnClickSelectCode that the
            // trigger above calls. It is passed with the finished checkbox only after the trigger
            // has been added.
            this.GetServiceActionConfiguration(new [] {
                                            @"ReferenceDataEdit.OnClickSelectCode",
                                        }, chkSelectCode);
            return chkSelectCode;
        }

        #endregion //SelectColumnChkSelectCode 

        #region CodeColumnSpnCode 

        /// <summary>
        /// Gets Initialize the 'Code' of the CodeColumn column
        /// </summary>
        /// <remarks>
        /// The Code control element
        /// </remarks>
        public virtual MVCViewSpan InitializeCodeColumnCodeElement(MVCViewElement codeColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // The Id carries the tdCodeColumn_ prefix, so row 0 gives tdCodeColumn_spnCode_0.
            MVCViewSpan spnCode = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"tdCodeColumn_spnCode_{0}", rowIdxElementsGrid),
                ParentElement = codeColumnColumn,
            };
            {
                // Text receives the Code node only when both the item and its Code have a value.
                // Otherwise Text is null, the type test below is false and the span is returned
                // without the attribute.
                spnCode.Text = item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null;
            }
            // Only a format wrapper has sentence values to export. Each value becomes a pair whose
            // Key is empty and whose Value is the wrapper's value, or an empty string when that
            // value is missing. For two values where the second is missing, the list holds two
            // pairs and the second pair's Value is empty. The list is then serialized into the
            // data-sentencevalues attribute.
            if (spnCode.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValuesDictionarySpnCode = new List<object>();
                var sentenceValuesSpnCode = spnCode.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var initialValue in sentenceValuesSpnCode.Values)
                {
                    sentenceValuesDictionarySpnCode.Add(new { Key = string.Empty, Value = initialValue.HasValue ? initialValue.Value : string.Empty });
                }
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute before it is
                // stored, so the attribute holds the encoded form of the pairs rather than the
                // objects themselves.
                spnCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDictionarySpnCode);
            }
            return spnCode;
        }

        #endregion //CodeColumnSpnCode 

        #region VersionColumnSpnVersion 

        /// <summary>
        /// Gets Initialize the 'Version' of the VersionColumn column
        /// </summary>
        /// <remarks>
        /// The Version control element
        /// </remarks>
        public virtual MVCViewSpan InitializeVersionColumnVersionElement(MVCViewElement versionColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // The same shape as the Code span, with the Id prefix tdVersionColumn_, so row 2 gives
            // tdVersionColumn_spnVersion_2.
            MVCViewSpan spnVersion = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"tdVersionColumn_spnVersion_{0}", rowIdxElementsGrid),
                ParentElement = versionColumnColumn,
            };
            {
                // Falls back to null when the item has no value or its Version has none, which
                // leaves the span without text.
                spnVersion.Text = item.HasValue && item.Value.Version.HasValue ? item.Value.Version : null;
            }
            if (spnVersion.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValuesDictionarySpnVersion = new List<object>();
                var sentenceValuesSpnVersion = spnVersion.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var initialValue in sentenceValuesSpnVersion.Values)
                {
                    sentenceValuesDictionarySpnVersion.Add(new { Key = string.Empty, Value = initialValue.HasValue ? initialValue.Value : string.Empty });
                }
                spnVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDictionarySpnVersion);
            }
            return spnVersion;
        }

        #endregion //VersionColumnSpnVersion 

        #region NormColumnSpnNorm 

        /// <summary>
        /// Gets Initialize the 'Norm' of the NormColumn column
        /// </summary>
        /// <remarks>
        /// The Norm control element
        /// </remarks>
        public virtual MVCViewSpan InitializeNormColumnNormElement(MVCViewElement normColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // The Id follows the same column-prefixed form, so row 1 gives tdNormColumn_spnNorm_1.
            MVCViewSpan spnNorm = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"tdNormColumn_spnNorm_{0}", rowIdxElementsGrid),
                ParentElement = normColumnColumn,
            };
            {
                // Uses the Norm node only when both the item and the node have a value, and null
                // otherwise.
                spnNorm.Text = item.HasValue && item.Value.Norm.HasValue ? item.Value.Norm : null;
            }
            if (spnNorm.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValuesDictionarySpnNorm = new List<object>();
                var sentenceValuesSpnNorm = spnNorm.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var initialValue in sentenceValuesSpnNorm.Values)
                {
                    sentenceValuesDictionarySpnNorm.Add(new { Key = string.Empty, Value = initialValue.HasValue ? initialValue.Value : string.Empty });
                }
                spnNorm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDictionarySpnNorm);
            }
            return spnNorm;
        }

        #endregion //NormColumnSpnNorm 

        #region NumericCodeColumnSpnNumericCode 

        /// <summary>
        /// Gets Initialize the 'NumericCode' of the NumericCodeColumn column
        /// </summary>
        /// <remarks>
        /// The NumericCode control element
        /// </remarks>
        public virtual MVCViewSpan InitializeNumericCodeElement(MVCViewElement numericCodeColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // This Id has no column prefix, so row 2 gives spnNumericCode_2. No Text is assigned
            // from item in this method, so the test below works on whatever Text the span already
            // holds after construction.
            MVCViewSpan spnNumericCode = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"spnNumericCode_{0}", rowIdxElementsGrid),
                ParentElement = numericCodeColumnColumn,
            };
            if (spnNumericCode.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValuesDictionarySpnNumericCode = new List<object>();
                var sentenceValuesSpnNumericCode = spnNumericCode.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var initialValue in sentenceValuesSpnNumericCode.Values)
                {
                    sentenceValuesDictionarySpnNumericCode.Add(new { Key = string.Empty, Value = initialValue.HasValue ? initialValue.Value : string.Empty });
                }
                spnNumericCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDictionarySpnNumericCode);
            }
            return spnNumericCode;
        }

        #endregion //NumericCodeColumnSpnNumericCode 

        #region DescriptionColumnSpnDescription 

        /// <summary>
        /// Gets Initialize the 'Description' of the DescriptionColumn column
        /// </summary>
        /// <remarks>
        /// The Description control element
        /// </remarks>
        public virtual MVCViewSpan InitializeDescriptionColumnDescriptionElement(MVCViewElement descriptionColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // The Id is prefixed with tdDescriptionColumn_, so row 5 gives
            // tdDescriptionColumn_spnDescription_5.
            MVCViewSpan spnDescription = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"tdDescriptionColumn_spnDescription_{0}", rowIdxElementsGrid),
                ParentElement = descriptionColumnColumn,
            };
            {
                // The same null fallback as the other text columns, applied to the Description
                // node.
                spnDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            }
            if (spnDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValuesDictionarySpnDescription = new List<object>();
                var sentenceValuesSpnDescription = spnDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var initialValue in sentenceValuesSpnDescription.Values)
                {
                    sentenceValuesDictionarySpnDescription.Add(new { Key = string.Empty, Value = initialValue.HasValue ? initialValue.Value : string.Empty });
                }
                spnDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDictionarySpnDescription);
            }
            return spnDescription;
        }

        #endregion //DescriptionColumnSpnDescription 

        #region DecimalDigitsColumnSpnNumberOfDecimalDigits 

        /// <summary>
        /// Gets Initialize the 'NumberOfDecimalDigits' of the DecimalDigitsColumn column
        /// </summary>
        /// <remarks>
        /// The NumberOfDecimalDigits control element
        /// </remarks>
        public virtual MVCViewSpan InitializeNumberOfDecimalDigitsElement(MVCViewElement decimalDigitsColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // The Id has no column prefix, so row 0 gives spnNumberOfDecimalDigits_0. As with the
            // numeric code span, Text is not set from item here before the test below.
            MVCViewSpan spnNumberOfDecimalDigits = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"spnNumberOfDecimalDigits_{0}", rowIdxElementsGrid),
                ParentElement = decimalDigitsColumn,
            };
            if (spnNumberOfDecimalDigits.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValuesDictionarySpnNumberOfDecimalDigits = new List<object>();
                var sentenceValuesSpnNumberOfDecimalDigits = spnNumberOfDecimalDigits.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var initialValue in sentenceValuesSpnNumberOfDecimalDigits.Values)
                {
                    sentenceValuesDictionarySpnNumberOfDecimalDigits.Add(new { Key = string.Empty, Value = initialValue.HasValue ? initialValue.Value : string.Empty });
                }
                spnNumberOfDecimalDigits.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDictionarySpnNumberOfDecimalDigits);
            }
            return spnNumberOfDecimalDigits;
        }

        #endregion //DecimalDigitsColumnSpnNumberOfDecimalDigits 

        #region IsActiveColumnChkIsActive 

        /// <summary>
        /// Gets Initialize the 'IsActive' of the IsActiveColumn column
        /// </summary>
        /// <remarks>
        /// The IsActive control element
        /// </remarks>
        public virtual MVCViewCheckBox InitializeIsActiveElement(MVCViewElement isActiveColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            StringValueWrapper helpText = new StringValueWrapper(@"");
            StringValueWrapper title = new StringValueWrapper(@"");
            // The checkbox is created with IsEnabled false. Its value comes from a ValueNode
            // delegate instead of being copied, and its Id and Name again carry the row index.
            MVCViewCheckBox chkIsActive = new MVCViewCheckBox(@"Community.ReferenceData.ReferenceDataEdit.chkIsActive@")
            {
                Controller = this,
                Id = string.Format(@"chkIsActive_{0}", rowIdxElementsGrid),
                Name = string.Format(@"chkIsActive_{0}", rowIdxElementsGrid),
                ValueNode = () =>
                {
                    // The delegate reads item.Value.IsActive each time it is invoked, not when the
                    // checkbox is built, so it returns whichever node the item holds at that
                    // moment. The lambda does not test item.HasValue.
                    return item.Value.IsActive;
                },
                IsEnabled = false,
                ParentElement = isActiveColumnColumn,
                HelpText = helpText,
                Title = title,
            };


            // The node is linked to this row's control only when the item has a value, its
            // IsActive node is not null and that node is enabled. An identifier wrapping the node
            // is named like the checkbox, so row 4 gives chkIsActive_4. It is then stored on the
            // node as NodeId, which ties the model node to the control of the same name. If any
            // condition fails, the node keeps whatever NodeId it had.
            if (item.HasValue && item.Value.IsActive != null && item.Value.IsActive.IsEnabled)
            {
                var chkIsActiveNodeId = new MVCViewElementNodeIdentifier(item.Value.IsActive);
                chkIsActiveNodeId.Name = string.Format(@"chkIsActive_{0}", rowIdxElementsGrid);
                item.Value.IsActive.NodeId = chkIsActiveNodeId;
            }


            return chkIsActive;
        }

        #endregion //IsActiveColumnChkIsActive 

        #region EditColumnLnkEditTimeZone 

        /// <summary>
        /// Gets Initialize the 'EditTimeZone' of the EditColumn column
        /// </summary>
        /// <remarks>
        /// The EditTimeZone control element
        /// </remarks>
        public virtual MVCViewLink InitializeEditTimeZoneElement(MVCViewElement editColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // The help text, title and link text all use the same literal, Edit.
            StringValueWrapper helpText = new StringValueWrapper(@"Edit");
            StringValueWrapper title = new StringValueWrapper(@"Edit");
            StringValueWrapper text = new StringValueWrapper(@"Edit");
            MVCViewLink lnkEditTimeZone = new MVCViewLink(@"Community.ReferenceData.ReferenceDataEdit.lnkEditTimeZone@")
            {
                Controller = this,
                Id = string.Format(@"lnkEditTimeZone_{0}", rowIdxElementsGrid),
                // The visibility of the element is checked against the current(selected) reference data list. 
                // If this reference data is 'TimeZone' type, then this element should be visible, otherwise it should be hidden.
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // Because this is a delegate, the comparison runs each time visibility is read
                    // rather than once here. Every read dereferences
                    // this.Model.CurrentReferenceDataListType.Value.
                    return this.Model.CurrentReferenceDataListType.Value == ReferenceDataTypeDataContract.RefTimeZone;
                }),
                ParentElement = editColumnColumn,
                HelpText = helpText,
                Title = title,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The delegate always returns false, whatever the row or list type.
                    return false;
                })
            };
            {
                lnkEditTimeZone.Text = text;
            }
            // The same sentence-value export as the spans, applied to the link text. It runs only
            // when that text is a format wrapper.
            if (lnkEditTimeZone.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValuesDictionaryLnkEditTimeZone = new List<object>();
                var sentenceValuesLnkEditTimeZone = lnkEditTimeZone.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var initialValue in sentenceValuesLnkEditTimeZone.Values)
                {
                    sentenceValuesDictionaryLnkEditTimeZone.Add(new { Key = string.Empty, Value = initialValue.HasValue ? initialValue.Value : string.Empty });
                }
                lnkEditTimeZone.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDictionaryLnkEditTimeZone);
            }

            // Unlike IsVisible, this check runs once at build time. For any list type other than
            // RefTimeZone, the link gets no click trigger at all, in addition to being hidden by
            // its visibility delegate.
            if (this.Model.CurrentReferenceDataListType.Value == ReferenceDataTypeDataContract.RefTimeZone)
            {
                #region OnClick 

                // The trigger opens the Edit view of EditTimeZoneRefDataSupport as a support view
                // in the window named EditTimeZoneRefData, with scroll bars and a resizable popup.
                // It passes the row's code and the current list type.
                lnkEditTimeZone.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"EditTimeZoneRefDataSupport",
                    ActionName = @"Edit",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    SupportViewWindowName = @"EditTimeZoneRefData",
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument()
                        {
                            // The argument names are sent exactly as written, including
                            // refenceDataType. As in the select trigger, the code is read from
                            // item.Value without a HasValue test.
                            Name = @"code",
                            Value = item.Value.Code,
                        },
                        new MVCViewArgument()
                        {
                            Name = @"refenceDataType",
                            Value = this.Model.CurrentReferenceDataListType,
                        },
                        
                        }),
                });

                #endregion //OnClick 
            }


            // This call is made for every row and every list type, including the rows whose link
            // received no trigger above. It names the same EditTimeZoneRefDataSupport.Edit action
            // that the trigger opens.
            this.GetServiceActionConfiguration(new [] {
                                            @"EditTimeZoneRefDataSupport.Edit",
                                        }, lnkEditTimeZone);
            return lnkEditTimeZone;
        }

        #endregion //EditColumnLnkEditTimeZone 

        #endregion //SelectColumn 

        #endregion //InitializeElementsServices 
    }
}
