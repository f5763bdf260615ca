/*
 * Lazily builds parts of a catalog management screen and wires them to the controller. It creates
 * two perspective links, Active and Draft, whose click trigger sends an AJAX GET to the Folder
 * action carrying the current perspective, init action and folder name. It also creates two table
 * cells in the form's boxes row and a link box widget titled "Tools" inside one of them.
 * InitializeElements runs the base setup, the main form setup, the advanced-search flag, grid
 * state, extra folders and a post hook, in that order. Three placeholder methods map the current
 * perspective and the key "GridTitle" to a grid title, help text or tooltip wrapper, returning
 * null for any other key or perspective.
 */
using System;
using System.Web.Routing;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Annotations;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Defines the controller of the BusinessLine 'ProcedureProfileCatalogManagement'.
	/// </summary>
	public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
	{
        #region Element Initializers

        /// <summary>
        /// Builds the Active link only while its backing field is null, so repeated calls do
        /// nothing and the click trigger is never appended to OnClick twice. One StringValueWrapper
        /// instance is shared by Text, Title and HelpText, so all three show the same caption.
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            if (_lnkActivePerspectiveBoxLink == null)
            {
				var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active Documents Catalogs");
            
                var instance = this;
                {
                    var widget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkActivePerspectiveBoxLink")
				    {
					    Controller = this,
                        Id = "lnkActivePerspectiveBoxLink",
						HelpText = title,
						Title = title
                    };
				    widget.Text = title;
					// The delegate returns false in every case, so OpenInNewWindow always
					// evaluates to false for this link.
					widget.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
					{
						return false;
					});
					// The field is assigned before the sentence-value and trigger steps below,
					// because those steps read the link back through the field rather than through
					// the local variable.
					instance._lnkActivePerspectiveBoxLink = widget;
				}
				
				#region Set Sentence Values

				// Runs only when Text is a StringFormatValueWrapper. With the plain
				// StringValueWrapper set above, the branch is skipped unless that type derives
				// from StringFormatValueWrapper. When it runs, each format value becomes an entry
				// with an empty FieldCode and its value, or an empty string when it has none. For
				// example, values "x" and one missing value give
				// [{FieldCode:"",Value:"x"},{FieldCode:"",Value:""}], serialized into the
				// data-sentencevalues attribute.
				if (_lnkActivePerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceInfos = new List<object>();
					var titleWrapper = _lnkActivePerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var v in titleWrapper.Values)
					{
						sentenceInfos.Add(new
						{
							FieldCode = string.Empty,
							Value = (v.HasValue ? v.Value : string.Empty)
						});
					}
					_lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceInfos);
				}

				#endregion
				
				// Appends to the link's existing OnClick collection instead of replacing it, so
				// OnClick must already be non-null once the link is constructed.
				var onClickParentParent = _lnkActivePerspectiveBoxLink.OnClick;
				{
					// The trigger calls Folder on this controller in AREA_NAME as an AJAX GET and
					// blocks the form while it runs. perspective and initAction are turned into
					// strings from Model now, at initialization. A later change to Model therefore
					// does not change what this link sends, and Model must be non-null here.
					// folderName is fixed to "Active".
					var onClick = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
		{

			AreaName =  AREA_NAME,
			ControllerName = "ProcedureProfileCatalogManagement",
			ActionName = "Folder",
			UseAjax = true,
			BlockForm = true,
			Method = System.Web.Mvc.HttpVerbs.Get,
			Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
		{
			Name =  "perspective", 
			Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
		}
		, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
		{
			Name =  "initAction", 
			Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
		}
		, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
		{
			Name =  "folderName", 
			Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active")
		}
		})
		}
		;
					onClickParentParent.Add(onClick);
					
					// Publishes the link in ViewData under its element id, so a view can look it
					// up by that key. The link is then passed to GetServiceActionConfiguration
					// with the key for the Active folder action.
					ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
					//Get Service Action Configuration
					GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogManagement.Folder.Active"}, _lnkActivePerspectiveBoxLink);
				}
				
            }
        }

        /// <summary>
        /// Mirrors the Active link step for step. It differs only in the caption, the element id
        /// and field, the folderName argument "Draft" and the service action key. A change to one
        /// of the two methods usually has to be made in both.
        /// </summary>
        public virtual void InitializeDraftPerspectiveBoxLinkElement()
        {
            if (_lnkDraftPerspectiveBoxLink == null)
            {
				var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft Documents Catalogs");
            
                var instance = this;
                {
                    var widget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkDraftPerspectiveBoxLink")
				    {
					    Controller = this,
                        Id = "lnkDraftPerspectiveBoxLink",
						HelpText = title,
						Title = title
                    };
				    widget.Text = title;
					widget.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
					{
						return false;
					});
					instance._lnkDraftPerspectiveBoxLink = widget;
				}
				
				#region Set Sentence Values

				// Skipped for the plain StringValueWrapper caption set above, unless that type
				// derives from StringFormatValueWrapper. When it runs, missing values become empty
				// strings in the data-sentencevalues JSON.
				if (_lnkDraftPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceInfos = new List<object>();
					var titleWrapper = _lnkDraftPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var v in titleWrapper.Values)
					{
						sentenceInfos.Add(new
						{
							FieldCode = string.Empty,
							Value = (v.HasValue ? v.Value : string.Empty)
						});
					}
					_lnkDraftPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceInfos);
				}

				#endregion
				
				// Adds to the existing OnClick collection; the null check at the top keeps this
				// from running twice for the same link.
				var onClickParentParent = _lnkDraftPerspectiveBoxLink.OnClick;
				{
					// Same AJAX GET to Folder as the Active link. Perspective and initAction are
					// read from Model at this moment, and only folderName "Draft" differs.
					var onClick = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
		{

			AreaName =  AREA_NAME,
			ControllerName = "ProcedureProfileCatalogManagement",
			ActionName = "Folder",
			UseAjax = true,
			BlockForm = true,
			Method = System.Web.Mvc.HttpVerbs.Get,
			Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
		{
			Name =  "perspective", 
			Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
		}
		, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
		{
			Name =  "initAction", 
			Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
		}
		, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
		{
			Name =  "folderName", 
			Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft")
		}
		})
		}
		;
					onClickParentParent.Add(onClick);
					
					ViewData["lnkDraftPerspectiveBoxLink"] = _lnkDraftPerspectiveBoxLink;
					//Get Service Action Configuration
					GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogManagement.Folder.Draft"}, _lnkDraftPerspectiveBoxLink);
				}
				
            }
        }

        /// <summary>
        /// Creates the 2% wide separator cell once. ParentElement takes whatever the boxes-row
        /// field holds at call time, so the row should be initialized first or the cell gets a null
        /// parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                var instance = this;
                var cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
					Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2"

					,
					Width = new System.Web.UI.WebControls.Unit("2%")

                    ,
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
					
                };
                instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = cell;
            }
        }

        /// <summary>
        /// Creates the 32% wide tools cell once, parented to the boxes row in the same way as the
        /// separator cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                var instance = this;
                var cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
					Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell"

					,
					Width = new System.Web.UI.WebControls.Unit("32%")

                    ,
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
					
                };
                instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = cell;
				// The cell field is assigned before this point because the child initializer reads
				// it as the widget's ParentElement. Order matters: assign the field, create
				// ChildElements, initialize the child, then add it.
				cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				#region InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				// If the widget field was already set by an earlier call, the initializer does
				// nothing, but the existing widget is still added to this new collection.
				cell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
				#endregion

            }
        }

		/// <summary>
		/// Creates the link box widget once. Title and HelpText start out sharing an empty-string
		/// wrapper.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                var instance = this;
                var widget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                	Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = title,
					Title = title
                };
                instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = widget;

                // Only Title is replaced, so HelpText keeps the empty wrapper while Title becomes
                // "Tools".
                widget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tools");
            }
        }

        #endregion
		
		#region Abstract Methods
		/// <summary>
		/// Initializes the controller elements.
		/// </summary>
		public override void InitializeElements()
		{
			// The order of these calls is the initialization sequence. The main form comes right
			// after the base setup, and OnAfterInitializeElements runs last, after grid state and
			// extra folders are applied.
			base.InitializeElements();
			InitializeMainFormElement();
			// ShowAdvancedSearch is overwritten only when the model's nullable flag has a value;
			// otherwise the widget keeps its current setting. The search widget field must already
			// be non-null at this point.
			if(Model.DisplayAdvancedParams.Value.HasValue)
			   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			SetGridState();
			AddExtraFolders();
			OnAfterInitializeElements();
		}
		#region Meta Elements

		/// <summary>
		/// Maps the current perspective and key to a grid title wrapper. For example, with
		/// perspective Active and key "GridTitle", the result is "ACTIVE CATALOGS" and the element
		/// gets the Active_GridTitle sentence code. With any other key, the result is null and the
		/// element is left untouched. A null element is allowed: the title is still returned and
		/// only the sentence code is skipped.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            // Each case compares the key with "GridTitle" only, so every other key falls through
            // to a null result.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LAST MODIFIED PROCEDURE CATALOGS");
						if (element != null)
							element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.LastModifiedProcedureProfileCatalogs_GridTitle");
					}
					break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.AllProcedureProfileCatalogs:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ALL PROCEDURE CATALOGS");
						if (element != null)
							element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.AllProcedureProfileCatalogs_GridTitle");
					}
					break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.Active:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ACTIVE CATALOGS");
						if (element != null)
							element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.Active_GridTitle");
					}
					break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.Draft:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DRAFT CATALOGS");
						if (element != null)
							element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.Draft_GridTitle");
					}
					break;

                // Any perspective outside the four listed cases returns null and sets no sentence
                // code.
                default:
                    break;
            }
            return result;
        }

		/// <summary>
		/// Returns an empty-string wrapper for "GridTitle" under each of the four listed
		/// perspectives, and null for any other key or perspective. This lets callers tell "no help
		/// text configured" (null) from "empty help text" ("").
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.AllProcedureProfileCatalogs:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.Active:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.Draft:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;

                default:
                    break;
            }
            return result;
        }

 		/// <summary>
 		/// Same pattern as the help text lookup. It yields an empty-string tooltip wrapper for
 		/// "GridTitle" under the four perspectives and null otherwise, and sets no sentence code on
 		/// any element.
 		/// </summary>
 		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.AllProcedureProfileCatalogs:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.Active:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.Draft:
				  if(key == "GridTitle")
					{                                                                                                                                                                                                      
						result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;

                default:
                    break;
            }
            return result;
        }

		#endregion

		#endregion

    }
}
