/*
 * Builds the per-row view elements of an awards grid: a link that opens an award in a new tab, and
 * two read-only date-time boxes for an award's create and approval dates. Each method takes the
 * grid column element as parent, the row's award value node and the row index. The row index is
 * appended to element Ids and Names so every row gets distinct ones; for row 3 the link Id is
 * "lnkAwardViewLinkNewTab_3". All three methods read the controller's Model (ModelKey or
 * TimeZoneCode). The date methods also give the row's date node a NodeId when that node is
 * enabled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    // User Namespaces

    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;

    // .Net namespaces

    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Helpers;

    // Fenlalio Namespaces

    using AlneDex.Mvc.Marketplace.Configuration;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.BLTemplate.Services.Contracts;

    using Fenlalio.CommonLibrary.ReferenceData;

    #endregion // Using Directives
    
    #region BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated.cs
#pragma warning disable 1591

    /// <summary>
    /// Generated base class for the <see cref="BuyerDossierWorkspaceSpecificAreaGridsController"/> class.
    /// </summary>
    /// <remarks>
    /// Do not make changes directly to this class.  Instead, make changes to the 
    /// <see cref="BuyerDossierWorkspaceSpecificAreaGridsController"/> class.
    /// </remarks>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        #region View Initialization Helpers

        /// <summary>
        /// Returns a link whose Href routes to this controller's RedirectToAwardInNewWindow action
        /// for this row's award. The Href and service action configuration are set only after the
        /// element and its optional sentence values are built.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeAwardViewLinkNewTabElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardReferenceColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
            // One text serves as the link's Alt, HelpText, Title and Text. Alt gets its own
            // wrapper, while the other three share the single wrapper built on the next line.
            const string filterValue = "Open in New Tab";
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lnkAwardViewLinkNewTabHelpTextString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(filterValue);
            
            // The OpenInNewWindow delegate always yields true, so the link is always flagged to
            // open in a new window.
            var lnkAwardViewLinkNewTab = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.lnkAwardViewLinkNewTab@")
				{
					Controller = this,
					Id = String.Format("lnkAwardViewLinkNewTab_{0}", rowIdxAwards),
					CssClass = "FenlalioImageOpenNewTabGrey",
					Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(filterValue),
					ParentElement = awardReferenceColumn,
					HelpText = lnkAwardViewLinkNewTabHelpTextString,
					Title = lnkAwardViewLinkNewTabHelpTextString,
					Text = lnkAwardViewLinkNewTabHelpTextString,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => true)
				};
                        
            // The sentence values attribute is written only when Text is a format wrapper;
            // otherwise the link has no data-sentencevalues attribute.
            if (lnkAwardViewLinkNewTab.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var labels = new List<object>();
                var wrapper = lnkAwardViewLinkNewTab.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var value in wrapper.Values)
                {
                    // Each format value becomes an object with an empty Label, and a value without
                    // HasValue is sent as an empty string, so the serialized list has one entry
                    // per value in order.
                    labels.Add(new { Label = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }

                lnkAwardViewLinkNewTab.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labels);
            }
			// The URL carries two arguments: mkey, the current model's key, and
			// docUniqueIdentifier, this row's award unique identifier.
			var arguments =
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "mkey"
						,Value = this.Model.ModelKey
					}
					,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "docUniqueIdentifier"
						,Value = item.Value.UniqueIdentifier
					}
					});
                        
            // CreateUrl is given a null first argument and this controller's area, name and target
            // action, and the resulting URL is wrapped as the link's Href.
            lnkAwardViewLinkNewTab.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "BuyerDossierWorkspaceSpecificAreaGrids", "RedirectToAwardInNewWindow", arguments));
			// The one action key passed here matches the action the Href targets, and the
			// configuration is applied to the finished link before it is returned.
			base.GetServiceActionConfiguration(new string[]{"BuyerDossierWorkspaceSpecificAreaGrids.RedirectToAwardInNewWindow"}, lnkAwardViewLinkNewTab);
			return lnkAwardViewLinkNewTab;
			
        }

        /// <summary>
        /// Returns a disabled date-time box showing the award's create date in the model's time
        /// zone with the DateTime pattern. ValueNode is a delegate that reads item.Value.CreateDate
        /// when invoked, while Value holds the node read at construction.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeAwardCreateDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardCreateDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
            // An empty help text is used for both HelpText and Title, which share one wrapper.
            const string filterValue = "";
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dtmbAwardCreateDateHelpTextString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(filterValue);
            
            var dtmbAwardCreateDate = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbAwardCreateDate@")
				{
					Controller = this,
					Id = String.Format("dtmbAwardCreateDate_{0}", rowIdxAwards),
					Name = String.Format("dtmbAwardCreateDate_{0}", rowIdxAwards),
					ValueNode = () => item.Value.CreateDate,
					IsEnabled = false,
					ParentElement = awardCreateDateColumn,
					HelpText = dtmbAwardCreateDateHelpTextString,
					Title = dtmbAwardCreateDateHelpTextString,
					Value = item.Value.CreateDate, 
					TimeZoneCode = this.Model.TimeZoneCode, 
					Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime
				};

			// ValidateWorkingHours needs the constructed box, so it runs after the initializer;
			// its result is fixed into a boolean wrapper under the key "item_CreateDate".
			dtmbAwardCreateDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(dtmbAwardCreateDate, "item_CreateDate"));
                        				
			// The NodeId is set only when the row has a value and its create date node exists and
			// is enabled; otherwise the node keeps whatever NodeId it had.
			if(item.HasValue && item.Value.CreateDate != null && item.Value.CreateDate.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbAwardCreateDateNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CreateDate);
                // The "_txt_" infix keeps the node name apart from the element Id: for row 3 the
                // node is "dtmbAwardCreateDate_txt_3" while the box is "dtmbAwardCreateDate_3".
                dtmbAwardCreateDateNodeId.Name = String.Format("dtmbAwardCreateDate_txt_{0}", rowIdxAwards);
                item.Value.CreateDate.NodeId = dtmbAwardCreateDateNodeId;
            }
			return dtmbAwardCreateDate;
			
        }

        /// <summary>
        /// Builds the approval date box the same way as the create date box, but IsVisible is a
        /// delegate that is true only while ApprovedDate has a value, so rows without an approval
        /// date hide the box.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeAwardApprovalDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement awardApprovalDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
            const string filterValue = "";
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dtmbAwardApprovalDateHelpTextString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(filterValue);
            
            var dtmbAwardApprovalDate = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbAwardApprovalDate@")
				{
					Controller = this,
					Id = String.Format("dtmbAwardApprovalDate_{0}", rowIdxAwards),
					Name = String.Format("dtmbAwardApprovalDate_{0}", rowIdxAwards),
					ValueNode = () => item.Value.ApprovedDate,
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => item.Value.ApprovedDate.HasValue),
					IsEnabled = false,
					ParentElement = awardApprovalDateColumn,
					HelpText = dtmbAwardApprovalDateHelpTextString,
					Title = dtmbAwardApprovalDateHelpTextString,
					Value = item.Value.ApprovedDate, 
					TimeZoneCode = this.Model.TimeZoneCode, 
					Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime
				};

			// Working-hours validation for the approval date uses the key "item_ApprovedDate" and,
			// as for the create date, is evaluated once at build time.
			dtmbAwardApprovalDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(dtmbAwardApprovalDate, "item_ApprovedDate"));
                        				
			// The same guard as for the create date applies: no value, a null node or a disabled
			// node leaves the approval date node untouched.
			if(item.HasValue && item.Value.ApprovedDate != null && item.Value.ApprovedDate.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbAwardApprovalDateNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ApprovedDate);
                dtmbAwardApprovalDateNodeId.Name = String.Format("dtmbAwardApprovalDate_txt_{0}", rowIdxAwards);
                item.Value.ApprovedDate.NodeId = dtmbAwardApprovalDateNodeId;
            }
			return dtmbAwardApprovalDate;
			
        }

        #endregion // View Initialization Helpers

    }
#pragma warning restore 1591
    #endregion
}
