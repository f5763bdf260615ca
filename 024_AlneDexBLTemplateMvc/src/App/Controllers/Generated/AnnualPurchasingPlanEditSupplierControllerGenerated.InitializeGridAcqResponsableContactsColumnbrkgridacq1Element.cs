/*
 * Builds the per-row view elements for one grid cell that shows a responsible contact: two
 * MVCViewBreakline elements, a phone span, an email span and a fallback span with a fixed "-"
 * text. Each method takes the same column element, row item and row index. It creates a new
 * element, sets this controller as its Controller, gives it an Id suffixed with the row index, and
 * sets the column element as its parent. Visibility is a delegate over the item's ContactName,
 * ContactPhone and ContactEmail values. The fallback span is visible only when none of the three
 * passes the non-empty test. The two value spans also bind their value node and, when that node is
 * enabled, stamp it with an identifier named after the span.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common.Settings;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Requests;
using Fenlalio.ReferenceData.Mvc.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Common.Date;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.Common.Routing;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Services.Community.Contracts.Requests;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
            /// <summary>
            /// Creates the first breakline of the cell. It carries no text, only an Id, a parent
            /// and a visibility rule tied to ContactName.
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeGridAcqResponsableContactsColumnbrkgridacq1Element( Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid
            ) { 
                var result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline);
		        result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                result.Controller = this;
		        // The row index makes the Id unique per grid row. For row 3 the Id is
		        // "tdGridAcqResponsableContactsColumn_brkbrkgridacq1_3", and every element built
		        // for that row shares the "_3" suffix.
		        result.Id = $"tdGridAcqResponsableContactsColumn_brkbrkgridacq1_{rowIdxTempAcqGrid}";
		
		        // The DelegateValueWrapper keeps the lambda instead of a computed bool. Visibility
		        // is worked out when the wrapper is read, so it follows the current ContactName,
		        // not its value at construction. The element counts as visible only when
		        // ContactName is neither null nor equal to "".
		        result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.ContactName != null && !Equals(item.Value.ContactName, ""));
		        result.ParentElement = gridAcqResponsableContactsColumnColumn;

                return result;
            }
	        /// <summary>
	        /// Creates the span that shows ContactPhone. It binds the value node, derives Text from
	        /// it, adds sentence parameters when Text is a format wrapper, and links the node back
	        /// to the span by name.
	        /// </summary>
	        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqResponsableContactPhoneSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) { 
                var result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan);
		        result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                result.Controller = this;
		        result.Id = $"spnGridAcqResponsableContactPhoneSpan_{rowIdxTempAcqGrid}";
		
		        // ValueNode is a delegate, so the span reads item.Value.ContactPhone each time it
		        // asks rather than holding one fixed reference.
		        result.ValueNode = () => item.Value.ContactPhone;
                result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.ContactPhone != null && !Equals(item.Value.ContactPhone, ""));
		        result.ParentElement = gridAcqResponsableContactsColumnColumn;

                // Text gets the phone node only when both the row item and the phone node report
                // HasValue. Otherwise Text is null, and the null value makes the following type
                // check false.
                result.Text = item.HasValue && item.Value.ContactPhone.HasValue ? item.Value.ContactPhone : null;
                // When Text is a StringFormatValueWrapper, its format parameters are copied into
                // the data-sentencevalues HTML attribute as a JSON list.
                if (result.Text is StringFormatValueWrapper)
                {
                    var paramsList = new List<object>();
                    var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;

                    foreach(var param in stringFormatValueWrapper.Values)
                    {
                        // Each entry has an empty Key. A parameter without a value becomes an
                        // empty string, so values "Ana" and missing produce
                        // [{Key:"",Value:"Ana"},{Key:"",Value:""}].
                        paramsList.Add(new { Key = string.Empty, Value = param.HasValue ? param.Value : string.Empty });
                    }

                    result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramsList);
                }
                // The identifier is attached only to a non-null, enabled phone node. Its Name
                // equals the span Id, e.g. "spnGridAcqResponsableContactPhoneSpan_3" for row 3,
                // which ties the node to this span.
                if (item.HasValue && !ReferenceEquals(item.Value.ContactPhone, null) && item.Value.ContactPhone.IsEnabled)
                {
		            var identifier = new MVCViewElementNodeIdentifier(item.Value.ContactPhone);
		            identifier.Name = $"spnGridAcqResponsableContactPhoneSpan_{rowIdxTempAcqGrid}";

		            item.Value.ContactPhone.NodeId = identifier;
                }

                return result;
            }
	        /// <summary>
	        /// Creates the second breakline, which uses the phone span's visibility test on
	        /// ContactPhone.
	        /// </summary>
	        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeGridAcqResponsableContactsColumnbrkgridacq2Element( Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid
            ) { 
                var result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline);
		        result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                result.Controller = this;
		        result.Id = $"tdGridAcqResponsableContactsColumn_brkbrkgridacq2_{rowIdxTempAcqGrid}";
		
		        result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.ContactPhone != null && !Equals(item.Value.ContactPhone, ""));
		        result.ParentElement = gridAcqResponsableContactsColumnColumn;

                return result;
            }
	        /// <summary>
	        /// Creates the email span in the same steps as the phone span, using ContactEmail for
	        /// the value node, Text, visibility and node identifier.
	        /// </summary>
	        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqResponsableContactEmailSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) { 
                var result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan);
		        result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                result.Controller = this;
		        result.Id = $"spnGridAcqResponsableContactEmailSpan_{rowIdxTempAcqGrid}";
		
		        result.ValueNode = () => item.Value.ContactEmail;
                result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.ContactEmail != null && !Equals(item.Value.ContactEmail, ""));
		        result.ParentElement = gridAcqResponsableContactsColumnColumn;

                // As for the phone span, Text stays null unless both the row item and ContactEmail
                // have a value.
                result.Text = item.HasValue && item.Value.ContactEmail.HasValue ? item.Value.ContactEmail : null;
                if (result.Text is StringFormatValueWrapper)
                {
                    var paramsList = new List<object>();
                    var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;

                    foreach(var param in stringFormatValueWrapper.Values)
                    {
                        paramsList.Add(new { Key = string.Empty, Value = param.HasValue ? param.Value : string.Empty });
                    }

                    result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramsList);
                }
                // Only a non-null, enabled email node receives an identifier, named like the span
                // Id "spnGridAcqResponsableContactEmailSpan_{row}".
                if (item.HasValue && !ReferenceEquals(item.Value.ContactEmail, null) && item.Value.ContactEmail.IsEnabled)
                {
		            var identifier = new MVCViewElementNodeIdentifier(item.Value.ContactEmail);
		            identifier.Name = $"spnGridAcqResponsableContactEmailSpan_{rowIdxTempAcqGrid}";

		            item.Value.ContactEmail.NodeId = identifier;
                }

                return result;
            }
	        /// <summary>
	        /// Creates the fallback span with the constant text "-". Its visibility is the inverse
	        /// of all three contact checks.
	        /// </summary>
	        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqResponsableContactsSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid
            ) { 
                var result = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan);
		        // Unlike the other spans, this one is built with a fixed string key passed to the
		        // MVCViewSpan constructor.
		        result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqResponsableContactsSpan2@");
                result.Controller = this;
		        result.Id = $"spnGridAcqResponsableContactsSpan2_{rowIdxTempAcqGrid}";
		
		        // The span shows only when name, phone and email all fail the non-null, non-""
		        // test. A row with name "Ana" and no phone or email hides it, and a row with all
		        // three null or "" shows it.
		        result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !(item.Value.ContactName != null && !Equals(item.Value.ContactName, "")) && !(item.Value.ContactPhone != null && !Equals(item.Value.ContactPhone, "")) && !(item.Value.ContactEmail != null && !Equals(item.Value.ContactEmail, "")));
		        result.ParentElement = gridAcqResponsableContactsColumnColumn;
		
		        // One StringValueWrapper instance is shared by HelpText, Title and Text, so all
		        // three show the same "-".
		        var DotsEndings_spnGridAcqResponsableContactsSpan2_2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"-");

		        result.HelpText = DotsEndings_spnGridAcqResponsableContactsSpan2_2;

		        result.Title = DotsEndings_spnGridAcqResponsableContactsSpan2_2;


                result.Text = DotsEndings_spnGridAcqResponsableContactsSpan2_2;


                var spanFormatted = result as MVCViewSpan;
                // The cast returns result itself, so only the type check matters. The JSON
                // parameter attribute is added only when the shared "-" wrapper is a
                // StringFormatValueWrapper.
                if (spanFormatted != null && spanFormatted.Text is StringFormatValueWrapper)
                {
                    var paramsList = new List<object>();
                    var stringFormatValueWrapper = spanFormatted.Text as StringFormatValueWrapper;

                    foreach(var param in stringFormatValueWrapper.Values)
                    {
                        paramsList.Add(new { Key = string.Empty, Value = param.HasValue ? param.Value : string.Empty });
                    }

                    spanFormatted.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramsList);
                }

                return result;
            }
    }
}
