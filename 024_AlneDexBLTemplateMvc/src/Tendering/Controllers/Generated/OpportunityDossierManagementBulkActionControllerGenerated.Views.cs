/*
 * Builds the per-row view elements of a result-list grid on the opportunity dossier bulk-action
 * page: one starred toggle and five truncated text spans, each bound to a field of the row's
 * search-result model. Every Initialize method takes the parent column element, the row's value
 * node and the row index, then returns a new element that holds this controller, a row-suffixed ID
 * and that parent. Spans whose text is a StringFormatValueWrapper also get a data-sentencevalues
 * attribute listing its parts. For the starred, procedure-profile and location fields, an enabled
 * model node is given a node identifier whose name equals the element ID, so model and element can
 * be matched. Warning 1591, for missing XML comments on public members, is turned off until the
 * end of the file.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// Auto generated controller for the OpportunityDossierManagementBulkAction (OpportunityDossierManagementBulkAction) business line view
    /// </summary>
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
    {
        
        #region "Views"
        /// <summary>Initializes the 'Starred' starred object of element with ID 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol_soMatchingResultStarred'</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewStarredObject InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement starredColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The result starts as null and is set once the element is fully configured. The same
            // pattern is repeated in every Initialize method below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewStarredObject resultElement = null;
            // A new starred object is built for every call, so each grid row gets its own instance
            // rather than a shared one.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewStarredObject starredObject1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewStarredObject();
            // Setting the controller to this means the element is wired to the controller instance
            // that is rendering the grid, including any derived class.
            starredObject1.Controller = this;
            // The row index is appended to a fixed prefix to keep IDs unique across rows. For
            // example, row 3 gives the prefix followed by "_3". The same string is reused as the
            // node identifier name further down.
            starredObject1.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol_soMatchingResultStarred_{0}", rowIdxResultList);
            // Anonymous delegates are not run when they are assigned. They capture item and cast
            // item.Value only when the element reads them, so they see the row value as it is at
            // that moment.
            starredObject1.ValueNode = delegate ()
            {
                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Starred;
            };
            starredObject1.ParentElement = starredColColumn;
            // The code node yields the row's UniqueIdentifier. The label node yields its
            // Reference. Both are read lazily through the same cast as the value node.
            starredObject1.CodeNode = delegate ()
            {
                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).UniqueIdentifier;
            };
            starredObject1.LabelNode = delegate ()
            {
                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Reference;
            };
            // This is the fully qualified entity type name as a plain string, given to the starred
            // object alongside the code and label nodes.
            starredObject1.ClassName = "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier";
            // CancelBubble is set explicitly to false on this element.
            starredObject1.CancelBubble = false;
            resultElement = starredObject1;
            // All three conditions short-circuit in order. A row without a value never gets its
            // value cast, and a null Starred node is never dereferenced for IsEnabled. If a node
            // is disabled or missing, this method leaves its NodeId unchanged.
            if (((item.HasValue 
                        && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Starred, null) 
                        && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Starred.IsEnabled)))) {
                // The identifier is built from the model's Starred node itself, so that node and
                // the element are tied together.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier starredObjectIdentifier;
                starredObjectIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Starred);
                // The name must match the element ID set above exactly. For row 3, both end in
                // "_3". Changing only one of the two format strings would break that match.
                starredObjectIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol_soMatchingResultStarred_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Starred.NodeId = starredObjectIdentifier;
            }
            // The starred object is returned whether or not the NodeId step ran.
            return resultElement;
        }
        
        /// <summary>Initializes the 'RequestReference' span element with ID 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestReferenceCol_spnReferenceSpan'</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestReferenceColReferenceSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement requestReferenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis resultElement = null;
            // The span is built with a null constructor argument. Its text is supplied afterwards
            // through the Text property.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis spanEllipsis1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(null);
            spanEllipsis1.Controller = this;
            spanEllipsis1.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestReferenceCol_spnReferenceSpan_{0}", rowIdxResultList);
            spanEllipsis1.ParentElement = requestReferenceColColumn;
            // Every span in this region uses the same limit of 50 and the same "(...)" symbol, so
            // all columns are configured alike.
            spanEllipsis1.NumberOfCharactersToDisplay = 50;
            spanEllipsis1.EllipsisSymbol = "(...)";
            resultElement = spanEllipsis1;
            // The text comes entirely from GetRequestReference for this row. This span sets no
            // ValueNode and performs no NodeId step.
            resultElement.Text = GetRequestReference(item);
            // The type test is false for a null Text, so a null or plain text skips the
            // sentence-values attribute.
            if ((resultElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concatenatedValueWrapper = (resultElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Each part of the concatenated wrapper becomes one entry, in the wrapper's order.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> current in concatenatedValueWrapper.Values) {
                    // Missing parts become empty strings so their positions are kept. For example,
                    // parts "A", missing and "C" yield Values "A", "" and "C". TrId is always
                    // empty here.
                    sentenceValues.Add(new {
                            TrId = string.Empty,
                            Value = (current.HasValue ? current.Value : string.Empty)
                        });
                }
                // The list of anonymous objects is serialized by the JSON helper and stored in the
                // data-sentencevalues attribute. Any value already under that key is replaced.
                resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
            return resultElement;
        }
        
        /// <summary>Initializes the 'MatchingResultRequestName' span element with ID 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName'</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement requestNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis resultElement = null;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis spanEllipsis1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(null);
            spanEllipsis1.Controller = this;
            spanEllipsis1.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{0}", rowIdxResultList);
            spanEllipsis1.ParentElement = requestNameColColumn;
            spanEllipsis1.NumberOfCharactersToDisplay = 50;
            spanEllipsis1.EllipsisSymbol = "(...)";
            resultElement = spanEllipsis1;
            // Like the reference span, this span takes its whole text from a helper, here
            // GetRequestName, and has no ValueNode or NodeId step.
            resultElement.Text = GetRequestName(item);
            // Only a StringFormatValueWrapper text gets the attribute. Other wrapper types or null
            // leave the span without it.
            if ((resultElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concatenatedValueWrapper = (resultElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> current in concatenatedValueWrapper.Values) {
                    sentenceValues.Add(new {
                            TrId = string.Empty,
                            Value = (current.HasValue ? current.Value : string.Empty)
                        });
                }
                resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
            return resultElement;
        }
        
        /// <summary>Initializes the 'ProcedureProfileLabel' span element with ID 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileNameCol_spnProcedureProfileLabel'</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureProfileNameColProcedureProfileLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procedureProfileNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis resultElement = null;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis spanEllipsis1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(null);
            spanEllipsis1.Controller = this;
            spanEllipsis1.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileNameCol_spnProcedureProfileLabel_{0}", rowIdxResultList);
            // The value node reads ProcedureProfileLabel lazily. It casts item.Value without
            // checking HasValue first.
            spanEllipsis1.ValueNode = delegate ()
            {
                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).ProcedureProfileLabel;
            };
            spanEllipsis1.ParentElement = procedureProfileNameColColumn;
            spanEllipsis1.NumberOfCharactersToDisplay = 50;
            spanEllipsis1.EllipsisSymbol = "(...)";
            resultElement = spanEllipsis1;
            // The text is the ProcedureProfileLabel node itself when the row has a value and the
            // label reports HasValue. Otherwise it is null, and the type test below then fails.
            resultElement.Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).ProcedureProfileLabel.HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).ProcedureProfileLabel : null);
            // The sentence-values step is the same one used by the other spans and depends only on
            // the runtime type of the text assigned just above.
            if ((resultElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concatenatedValueWrapper = (resultElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> current in concatenatedValueWrapper.Values) {
                    sentenceValues.Add(new {
                            TrId = string.Empty,
                            Value = (current.HasValue ? current.Value : string.Empty)
                        });
                }
                resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
            // This is the same guard as for the starred object. The row must have a value, and the
            // label node must be non-null and enabled, before it is stamped with an identifier.
            if (
                ((item.HasValue 
                        && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).ProcedureProfileLabel, null) 
                        && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).ProcedureProfileLabel.IsEnabled)))) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier procedureProfileLabelIdentifier;
                procedureProfileLabelIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).ProcedureProfileLabel);
                // The identifier name reuses the element's ID format, so row 0 gives a name ending
                // in "_0" that matches the span ID.
                procedureProfileLabelIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileNameCol_spnProcedureProfileLabel_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).ProcedureProfileLabel.NodeId = procedureProfileLabelIdentifier;
            }
            // The span is returned with its text and attributes set, whether or not the label node
            // was stamped.
            return resultElement;
        }
        
        /// <summary>Initializes the 'MatchingResultBuyerName' span element with ID 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManagingAuthorityCompanyName_spnMatchingResultBuyerName'</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManagingAuthorityCompanyNameMatchingResultBuyerNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement managingAuthorityCompanyNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis resultElement = null;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis spanEllipsis1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(null);
            spanEllipsis1.Controller = this;
            spanEllipsis1.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManagingAuthorityCompanyName_spnMatchingResultBuyerName_{0}", rowIdxResultList);
            spanEllipsis1.ParentElement = managingAuthorityCompanyNameColumn;
            spanEllipsis1.NumberOfCharactersToDisplay = 50;
            spanEllipsis1.EllipsisSymbol = "(...)";
            resultElement = spanEllipsis1;
            // GetBuyerName is not called here. The anonymous delegate is handed to a
            // DelegateValueWrapper, which decides when to invoke it, and captures both this and
            // item.
            resultElement.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(delegate ()
            {
                return this.GetBuyerName(item);
            });
            // The text here is a DelegateValueWrapper, so the attribute is added only if that
            // object also passes the StringFormatValueWrapper type test.
            if ((resultElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concatenatedValueWrapper = (resultElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> current in concatenatedValueWrapper.Values) {
                    sentenceValues.Add(new {
                            TrId = string.Empty,
                            Value = (current.HasValue ? current.Value : string.Empty)
                        });
                }
                resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
            return resultElement;
        }
        
        /// <summary>
        /// This method receives the row's value node typed as object. Because it is virtual, a
        /// derived controller's override is the one the buyer-name delegate reaches.
        /// </summary>
        protected virtual string GetBuyerName(object parameter0)
        {
            // The base version returns null, the default for string, whatever parameter it
            // receives.
            return default(string);
        }
        
        /// <summary>Initializes the 'Location' span element with ID 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLocationCol_spnLocation'</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLocationColLocationElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement locationColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis resultElement = null;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis spanEllipsis1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(null);
            spanEllipsis1.Controller = this;
            spanEllipsis1.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLocationCol_spnLocation_{0}", rowIdxResultList);
            // The location value node, like the procedure-profile one, casts item.Value only when
            // it is read.
            spanEllipsis1.ValueNode = delegate ()
            {
                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Location;
            };
            spanEllipsis1.ParentElement = locationColColumn;
            spanEllipsis1.NumberOfCharactersToDisplay = 50;
            spanEllipsis1.EllipsisSymbol = "(...)";
            resultElement = spanEllipsis1;
            // The text is the Location node when the row has a value and the location reports
            // HasValue. Otherwise it is null.
            resultElement.Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Location.HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Location : null);
            if ((resultElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concatenatedValueWrapper = (resultElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> current in concatenatedValueWrapper.Values) {
                    sentenceValues.Add(new {
                            TrId = string.Empty,
                            Value = (current.HasValue ? current.Value : string.Empty)
                        });
                }
                resultElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
            // A location node is stamped only when the row has a value and the node is non-null
            // and enabled. Otherwise its existing NodeId stays as it is.
            if (
                ((item.HasValue 
                        && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Location, null) 
                        && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Location.IsEnabled)))) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier locationIdentifier;
                locationIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Location);
                // This name must stay identical to the span ID format above, since both carry the
                // same row-index suffix.
                locationIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLocationCol_spnLocation_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Location.NodeId = locationIdentifier;
            }
            // This is the last of the six per-row builders. Each returns its element to the
            // caller, which places it under the column passed in.
            return resultElement;
        }
        #endregion
    }
}
#pragma warning restore 1591
