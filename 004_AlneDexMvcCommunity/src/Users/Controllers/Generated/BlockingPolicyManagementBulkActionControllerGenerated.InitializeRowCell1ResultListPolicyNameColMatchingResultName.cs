/*
 * Builds the view elements for the cells of one result-list row on the blocking policy bulk action
 * screen: three spans that show a policy's name, companies and state, and a "Detail" link to that
 * policy's display page. Each method takes the parent column element, the row's value node and the
 * row index, and returns an element whose id ends with the row index. The three span builders also
 * give the bound model value a node identifier with the same name as the element's id, but only
 * when that value is enabled. All four run the same step that turns format-string text into a
 * data-sentencevalues attribute.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionModel> {
        
        /// <summary>
        /// Builds the name span for one row; the row index keeps ids distinct across rows of the
        /// grid.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPolicyNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement policyNameColColumn, AlneDex.Mvc.Community.Users.Models.BlockingPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // No string key is passed here, unlike the state span, which passes a key built from
            // the state value.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(((string)(null)));
            result.Controller = this;
            // For rowIdxResultList 3 the id ends in "_spnMatchingResultName_3".
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol_spnMatchingResultName_{0}", rowIdxResultList);
            // The lambda is stored rather than run, so item.Value.Name is read each time the value
            // node is asked for.
            result.ValueNode = () => item.Value.Name;
            result.ParentElement = policyNameColColumn;
            // Text is set only when both the row and its Name have values; otherwise it is null.
            result.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name: null;
            // Runs only when the bound text is a StringFormatValueWrapper. Each of its values
            // becomes an entry with an empty placeholder, and a value with no content becomes an
            // empty string. For example, values "A" and a missing one give
            // [{placeholder:"",value:"A"},{placeholder:"",value:""}].
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> jsonObjects = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFmt = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> current in strFmt.Values) {
                    jsonObjects.Add(new {
                        placeholder = "",
                        value = current.HasValue ? current.Value: string.Empty
                    });
                }
                // The list is serialized for use inside an HTML attribute and stored under
                // data-sentencevalues.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsonObjects);
            }
            // The null check comes before IsEnabled so an absent Name is never dereferenced; a
            // disabled or absent Name gets no node identifier.
            if (item.HasValue && !(item.Value.Name==null) && item.Value.Name.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                // The name uses the same format as result.Id, so for a given row the model node
                // and the element share one identifier string.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Same steps as the name span, bound to the row's Companies value and placed under the
        /// company column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompaniesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyColColumn, AlneDex.Mvc.Community.Users.Models.BlockingPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(((string)(null)));
            result.Controller = this;
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanies_{0}", rowIdxResultList);
            result.ValueNode = () => item.Value.Companies;
            result.ParentElement = companyColColumn;
            result.Text = item.HasValue && item.Value.Companies.HasValue ? item.Value.Companies: null;
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> jsonObjects = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFmt = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> current in strFmt.Values) {
                    jsonObjects.Add(new {
                        placeholder = "",
                        value = current.HasValue ? current.Value: string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsonObjects);
            }
            // As with Name, only a present and enabled Companies value receives the node
            // identifier.
            if (item.HasValue && !(item.Value.Companies==null) && item.Value.Companies.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Companies);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanies_{0}", rowIdxResultList);
                item.Value.Companies.NodeId = nodeId;
            }
            return result;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Community.Users.Models.BlockingPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // AddIfNew adds the state screen code once, even though this runs for every row.
            Fenlalio.CommonLibrary.MvcLib.Controllers.CollectionExtensions.AddIfNew<string>(base.IncludedScreenCodes, "CommonLibrary.Common.BaseState");
            // The key is "CommonLibrary.Common.BaseState." followed by the state value's
            // ToString(); a value that converts to X gives "CommonLibrary.Common.BaseState.X".
            // This reads item.Value.State.Value before any HasValue check, so the row and its
            // State must have values by this point.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString()));
            result.Controller = this;
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
            result.ValueNode = () => item.Value.State;
            result.ParentElement = stateColColumn;
            // The conditional yields State's own type, or null; the cast converts the result to
            // the string wrapper type that Text holds.
            result.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.State.HasValue ? item.Value.State: null));
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> jsonObjects = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFmt = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> current in strFmt.Values) {
                    jsonObjects.Add(new {
                        placeholder = "",
                        value = current.HasValue ? current.Value: string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsonObjects);
            }
            // The node identifier is attached only when State is present and enabled, as in the
            // other span builders.
            if (item.HasValue && !(item.Value.State==null) && item.Value.State.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Builds the per-row "Detail" link; it has no ValueNode and attaches no node identifier,
        /// unlike the spans.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.Users.Models.BlockingPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper instance is shared by the help text, the title and the text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper detailString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@");
            result.Controller = this;
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList);
            result.ParentElement = detailColColumn;
            result.HelpText = detailString;
            result.Title = detailString;
            result.Text = detailString;
            // The delegate always returns false, so the link never asks to open in a new window.
            result.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
            // Text here is the plain "Detail" wrapper, so whether the attribute is added depends
            // only on that wrapper's runtime type.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> jsonObjects = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFmt = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> current in strFmt.Values) {
                    jsonObjects.Add(new {
                        placeholder = "",
                        value = current.HasValue ? current.Value: string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsonObjects);
            }
            // Arguments are the row's policy Id plus the current page name and URL, under
            // prevCtxLbl and prevCtxUrl. Reading item.Value.Id requires the row to have a value.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection actionParameters = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "id",
                            Value = item.Value.Id
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxLbl",
                            Value = base.Model.CurrentPageName
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxUrl",
                            Value = base.Model.CurrentUrl
                        }});
            // The URL is computed once, when the element is built, for the BlockingPolicyDisplay
            // controller's Index action in this controller's area; later changes to the model are
            // not reflected in Href.
            result.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "BlockingPolicyDisplay", "Index", actionParameters));
            // The service action key "BlockingPolicyDisplay.Index" matches the controller and
            // action in Href, and the call is made only after Href is set.
            base.GetServiceActionConfiguration(new string[] {
                        "BlockingPolicyDisplay.Index"}, result);
            return result;
        }
    }
}

#pragma warning restore 1591
