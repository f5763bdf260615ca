using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    
    /// <summary>
    /// <para>
    /// Represents MVC Controller class for '<see cref="Fenlalio.CommonLibrary.MetaModels.Community.Administrativedocuments.AdministrativeDossierTemplateManagementMVCScreen"/>' screen type.
    /// </para>
    /// <para>
    /// <para>Full screen XPath: '/Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement'.</para>
    /// <para>This controller is for '<see cref="Fenlalio.CommonLibrary.MetaModels.Community.Administrativedocuments.AdministrativeDossierTemplateManagementMVCScreen"/>' screen type.</para>
    /// </para>
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel> {
        
        /// <summary>Name of the area. </summary>
        private const string AREA_NAME = "Administrativedocuments";
        
        /// <summary>
        /// Initializes a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> element with Xpath: 'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/NameCol/MatchingResultDossierName'.
        /// </summary>
        /// <param name="nameColColumn"> Name col column. </param>
        /// <param name="item"> Item. </param>
        /// <param name="rowIdxResultList"> The row index result list. </param>
        /// <returns>
        /// A <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/>.
        /// </returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDossierNameElement(MVCViewElement nameColColumn, AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            
            #region Documentation
            // <summary>
            // <para>Configuration for ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/NameCol/MatchingResultDossierName'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewSpanDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.NameCol.MatchingResultDossierName</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            MVCViewSpan matchingResultDossierNameElement = new MVCViewSpan(null) {
                 Controller = this,
                 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultDossierName_{0}", rowIdxResultList),
                 ValueNode = ()=>
                            item.Value.DossierName,
                 ParentElement = nameColColumn // Set owner of this element.
                };
            
            #region Documentation
            // <summary>
            // <para>Configuration for property 'Text' of ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/NameCol/MatchingResultDossierName'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewSpanDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.NameCol.MatchingResultDossierName.Text</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            matchingResultDossierNameElement.Text = ((item.HasValue && item.Value.DossierName.HasValue) ? item.Value.DossierName : null);
            // Text is only a format wrapper when the bound value is one. In that case each format
            // argument is written into the data-sentencevalues attribute as JSON. A plain value or
            // null Text skips this block.
            if (matchingResultDossierNameElement.Text is StringFormatValueWrapper) {
                List<Object> resultSentenceValues = new List<Object>();
                StringFormatValueWrapper wrapperToBePopulated = ((StringFormatValueWrapper)(matchingResultDossierNameElement.Text));
                foreach (IValueWrapper<string> currSentenceValue in wrapperToBePopulated.Values) {
                    // An argument without a value is written as an empty string rather than left
                    // out, so the JSON list keeps one entry per argument, in the same order as
                    // wrapperToBePopulated.Values. Scope is always empty here.
                    resultSentenceValues.Add(new { Scope = string.Empty, Value = (currSentenceValue.HasValue ? currSentenceValue.Value : string.Empty) });
                }
                // The attribute is overwritten, not appended to, so calling this again for the
                // same element leaves only the latest values.
                matchingResultDossierNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultSentenceValues);
            }
            // The value node gets an identifier only when the row has a value, DossierName is not
            // null and it is enabled. A disabled or missing node keeps whatever NodeId it already
            // had. The checks are ordered so that DossierName is never dereferenced when item has
            // no value or the property is null.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.DossierName, null)) && item.Value.DossierName.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingResultDossierNameNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DossierName);
                // The node name is the same string as the span Id built above, row suffix
                // included, so the element and its value node carry one identifier. Row 3 gives
                // "..._spnMatchingResultDossierName_3". Change both format strings together or
                // they will stop matching.
                matchingResultDossierNameNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultDossierName_{0}", rowIdxResultList);
                item.Value.DossierName.NodeId = matchingResultDossierNameNodeId;
            }
            // The span is returned with ParentElement set. The column element passed in owns it,
            // and this method does not add it to that column itself.
            return matchingResultDossierNameElement;
        }
        
        /// <summary>
        /// Initializes a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> element with Xpath: 'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/DescCol/MatchingResultDescription'.
        /// </summary>
        /// <param name="descColColumn"> Description col column. </param>
        /// <param name="item"> Item. </param>
        /// <param name="rowIdxResultList"> The row index result list. </param>
        /// <returns>
        /// A <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/>.
        /// </returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescColMatchingResultDescriptionElement(MVCViewElement descColColumn, AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            
            #region Documentation
            // <summary>
            // <para>Configuration for ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/DescCol/MatchingResultDescription'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewSpanDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.DescCol.MatchingResultDescription</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            MVCViewSpan matchingResultDescriptionElement = new MVCViewSpan(null) {
                 Controller = this,
                 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescCol_spnMatchingResultDescription_{0}", rowIdxResultList),
                 ValueNode = ()=>
                            item.Value.Description,
                 ParentElement = descColColumn // Set owner of this element.
                };
            
            #region Documentation
            // <summary>
            // <para>Configuration for property 'Text' of ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/DescCol/MatchingResultDescription'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewSpanDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.DescCol.MatchingResultDescription.Text</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            matchingResultDescriptionElement.Text = ((item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null);
            // Description uses the same sentence-value step as the name cell. Each format argument
            // becomes one JSON entry, and a missing value becomes an empty string.
            if (matchingResultDescriptionElement.Text is StringFormatValueWrapper) {
                List<Object> resultSentenceValues = new List<Object>();
                StringFormatValueWrapper wrapperToBePopulated = ((StringFormatValueWrapper)(matchingResultDescriptionElement.Text));
                foreach (IValueWrapper<string> currSentenceValue in wrapperToBePopulated.Values) {
                    resultSentenceValues.Add(new { Scope = string.Empty, Value = (currSentenceValue.HasValue ? currSentenceValue.Value : string.Empty) });
                }
                matchingResultDescriptionElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultSentenceValues);
            }
            // The identifier is set only for a present, non-null, enabled Description.
            // Item.HasValue is tested first so item.Value is not read for an empty row.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.Description, null)) && item.Value.Description.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingResultDescriptionNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                // The node name matches the span Id for this row. Keep the two format strings
                // identical.
                matchingResultDescriptionNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescCol_spnMatchingResultDescription_{0}", rowIdxResultList);
                item.Value.Description.NodeId = matchingResultDescriptionNodeId;
            }
            // The description span is returned to the caller, which places it in the column.
            return matchingResultDescriptionElement;
        }
        
        /// <summary>
        /// Initializes a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> element with Xpath: 'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/CountryCol/MatchingResultCountry'.
        /// </summary>
        /// <param name="countryColColumn"> Country col column. </param>
        /// <param name="item"> Item. </param>
        /// <param name="rowIdxResultList"> The row index result list. </param>
        /// <returns>
        /// A <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/>.
        /// </returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColMatchingResultCountryElement(MVCViewElement countryColColumn, AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            
            #region Documentation
            // <summary>
            // <para>Configuration for ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/CountryCol/MatchingResultCountry'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewSpanDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.CountryCol.MatchingResultCountry</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            MVCViewSpan matchingResultCountryElement = new MVCViewSpan(null) {
                 Controller = this,
                 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryCol_spnMatchingResultCountry_{0}", rowIdxResultList),
                 ValueNode = ()=>
                            item.Value.Country,
                 ParentElement = countryColColumn // Set owner of this element.
                };
            
            #region Documentation
            // <summary>
            // <para>Configuration for property 'Text' of ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/CountryCol/MatchingResultCountry'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewSpanDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.CountryCol.MatchingResultCountry.Text</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            matchingResultCountryElement.Text = ((item.HasValue && item.Value.Country.HasValue) ? item.Value.Country : null);
            // The country text gets the same treatment. The attribute is only written when Text is
            // a format wrapper.
            if (matchingResultCountryElement.Text is StringFormatValueWrapper) {
                List<Object> resultSentenceValues = new List<Object>();
                StringFormatValueWrapper wrapperToBePopulated = ((StringFormatValueWrapper)(matchingResultCountryElement.Text));
                foreach (IValueWrapper<string> currSentenceValue in wrapperToBePopulated.Values) {
                    resultSentenceValues.Add(new { Scope = string.Empty, Value = (currSentenceValue.HasValue ? currSentenceValue.Value : string.Empty) });
                }
                matchingResultCountryElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultSentenceValues);
            }
            // The Country node is tagged only when the row has a value and the node exists and is
            // enabled.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.Country, null)) && item.Value.Country.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingResultCountryNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Country);
                // The name equals the span Id with the row index, so every row gets a distinct
                // name. For example, rows 0 and 1 end in "_0" and "_1".
                matchingResultCountryNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryCol_spnMatchingResultCountry_{0}", rowIdxResultList);
                item.Value.Country.NodeId = matchingResultCountryNodeId;
            }
            // The country span is returned with its owner set to countryColColumn.
            return matchingResultCountryElement;
        }
        
        /// <summary>
        /// Initializes a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> element with Xpath: 'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/StateCol/MatchingResultState'.
        /// </summary>
        /// <param name="stateColColumn"> State col column. </param>
        /// <param name="item"> Item. </param>
        /// <param name="rowIdxResultList"> The row index result list. </param>
        /// <returns>
        /// A <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/>.
        /// </returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Registers the BaseState screen code so the state texts looked up below are available
            // to this screen. AddIfNew keeps the list free of duplicates, since this method runs
            // once per result row and would otherwise add the same code for every row.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            
            #region Documentation
            // <summary>
            // <para>Configuration for ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/StateCol/MatchingResultState'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewSpanDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.StateCol.MatchingResultState</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            MVCViewSpan matchingResultStateElement = new MVCViewSpan((item.HasValue && item.Value.State.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.State.Value : null)) {
                 Controller = this,
                 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                 ValueNode = ()=>
                            item.Value.State,
                 ParentElement = stateColColumn // Set owner of this element.
                };
            
            #region Documentation
            // <summary>
            // <para>Configuration for property 'Text' of ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/StateCol/MatchingResultState'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewSpanDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.StateCol.MatchingResultState.Text</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            matchingResultStateElement.Text = ((item.HasValue && item.Value.State.HasValue) ? item.Value.State : null);
            // Same sentence-value step as the other cells, applied to the state text. It runs only
            // when the assigned Text is a format wrapper; a plain value or null skips it.
            if (matchingResultStateElement.Text is StringFormatValueWrapper) {
                List<Object> resultSentenceValues = new List<Object>();
                StringFormatValueWrapper wrapperToBePopulated = ((StringFormatValueWrapper)(matchingResultStateElement.Text));
                foreach (IValueWrapper<string> currSentenceValue in wrapperToBePopulated.Values) {
                    resultSentenceValues.Add(new { Scope = string.Empty, Value = (currSentenceValue.HasValue ? currSentenceValue.Value : string.Empty) });
                }
                matchingResultStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultSentenceValues);
            }
            // The state node is tagged with the same per-row name as the span Id. The tag is
            // skipped when the row has no value, when State is null, or when it is not enabled.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.State, null)) && item.Value.State.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingResultStateNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
                matchingResultStateNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = matchingResultStateNodeId;
            }
            // The state span is returned. Its constructor key depends on the state value, so rows
            // with different states carry different keys.
            return matchingResultStateElement;
        }
        
        /// <summary>
        /// Initializes a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink"/> element with Xpath: 'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/EditCol/EditColLink'.
        /// </summary>
        /// <param name="editColColumn"> Edit col column. </param>
        /// <param name="item"> Item. </param>
        /// <param name="rowIdxResultList"> The row index result list. </param>
        /// <returns>
        /// A <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink"/>.
        /// </returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            
            #region Documentation
            // <summary>
            // <para>Configuration for ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/EditCol/EditColLink'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewLinkDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.EditCol.EditColLink</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            StringValueWrapper editColLinkElementTitle = new StringValueWrapper("Edit");
            // The element key is a fixed string, while the Id below adds the row index so that
            // links in different rows do not share an Id. A single "Edit" wrapper instance backs
            // HelpText, Title and Text, so a change to it shows in all three.
            MVCViewLink editColLinkElement = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") {
                 Controller = this,
                 Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                 ParentElement = editColColumn, // Set owner of this element.
                 HelpText = editColLinkElementTitle, // Set the value wrapper instance of property 'HelpText'.
                 Title = editColLinkElementTitle, // Set the value wrapper instance of property 'Title'.
                 Text = editColLinkElementTitle, // Set the value wrapper instance of property 'Text'.
                 OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)};
            // Text here is the StringValueWrapper created above. This block only takes effect if
            // Text is a StringFormatValueWrapper.
            if (editColLinkElement.Text is StringFormatValueWrapper) {
                List<Object> resultSentenceValues = new List<Object>();
                StringFormatValueWrapper wrapperToBePopulated = ((StringFormatValueWrapper)(editColLinkElement.Text));
                foreach (IValueWrapper<string> currSentenceValue in wrapperToBePopulated.Values) {
                    resultSentenceValues.Add(new { Scope = string.Empty, Value = (currSentenceValue.HasValue ? currSentenceValue.Value : string.Empty) });
                }
                editColLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultSentenceValues);
            }
            // prevCtxLbl and prevCtxUrl carry the current page name and URL so the editor can
            // offer a way back. administrativeDossierTemplateId selects the row's template. This
            // reads item.Value.Id without a HasValue check.
            MVCViewArgumentCollection editColLinkElementArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName},
                        new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl},
                        new MVCViewArgument() {Name = "administrativeDossierTemplateId"
                                              , Value = item.Value.Id}});
            #region Documentation
            // <summary>
            // <para>Configuration for declaration for configuration property 'Href' of ViewElement with Xpath:</para> 
            // <para>'Screens/Community.Administrativedocuments.AdministrativeDossierTemplateManagement/MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/EditCol/EditColLink'.</para> 
            // <para>Xpath notation is the following of existing element:</para>
            // <para>Sub class of 'MVCViewLinkDescriptor'.</para>
            // <para>Description of the element: '' With Id description of: ''.</para>
            // <para>Element configuration is not visible in META data browser before code generation!</para>
            // <para>Important note!</para>
            // <para>This element is accessible from this controller's instance with code: this.UI.MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.EditCol.EditColLink.Href</para>
            // <para>So base controller has UIRoot of whole Screen tree!</para>
            // </summary>
            #endregion
            
            editColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null
                            , AREA_NAME
                            , "AdministrativeDossierTemplateEdit"
                            , "Update"
                            , editColLinkElementArguments
                            , false
                            , null));
            // The action name "AdministrativeDossierTemplateEdit.Update" matches the controller
            // and action in the Href above. If the link target changes, change this name with it,
            // so the configuration applied to the link stays in step with where it goes.
            this.GetServiceActionConfiguration(new string[] {
                        "AdministrativeDossierTemplateEdit.Update"}, editColLinkElement);
            // The link is returned configured but is not attached to the column by this method.
            // Only ParentElement records the owner.
            return editColLinkElement;
        }
    }
}
