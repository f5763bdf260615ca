using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;




using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    ///
	/// COntroller class generated for the supported entity type <see cref="SkinManagementModel"/>
	///
	public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
	{
		///
        /// Defines the MVC View element designated to display the Code and to enable the necessary user interaction with the Code value
        ///
			    protected MVCViewTextBox _txtCode;

			    ///
				/// Initializes the vale of the element <see cref="_txtCode"/> which is used to  display the Code and enable the necessary user interaction with the Code value
				///
				public virtual void InitializeCodeElement()
				{
				        // The element is built only once per controller instance; later calls
				        // leave the existing text box, its label and its ViewData entry untouched,
				        // so changes to the criteria after the first call are not picked up here.
				        if ( _txtCode == null )
			            {
			            		// One empty wrapper is shared by HelpText and Title, so both show
			            		// the same empty text unless one is replaced later.
			            		var defaultValueWrapper = new StringValueWrapper("");

			            	// ValueNode reads the criterion lazily when invoked, while Value
			            	// captures the node held at this moment; both point at Code of the
			            	// current search criteria, so Model must be set before this call.
			            	_txtCode = new MVCViewTextBox("Community.Administration.SkinManagement.txtCode")
			                        {
			                       				
										Controller = this,
										Id = "txtCode",  Name = "txtCode", ValueNode = () => Model.SearchCriteria.Value.Code,
										HelpText = defaultValueWrapper,
            							Title = defaultValueWrapper,
			                            Value = Model.SearchCriteria.Value.Code,
			                            			                            			                            			                        			MaxLength = 100,
			                        };

                    // The identifier is attached to the criterion node so the node can be traced
                    // back to the "txtCode" element; the Name must match the element Id for that
                    // link to hold.
                    var inputIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Code) { Name = "txtCode" };

                    Model.SearchCriteria.Value.Code.NodeId = inputIdentifier;

			        // The label text is stored on the identifier and then shared with the visible
			        // label, so both always show the same wrapper.
			        inputIdentifier.Label = new StringValueWrapper("Code");
			         var inputLabel = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.txtCode")
			                {
			                    Id = "CodeLabel", Controller = this,  
                                Text = inputIdentifier.Label
			                };

			        _txtCode.AssociatedLabel = inputLabel;

			        // Publishing under the same key as the element Id lets the view look the text
			        // box up by that name.
			        ViewData["txtCode"] = _txtCode;
					}
			    }

			    ///
		        /// Defines the MVC View element designated to display the Name and to enable the necessary user interaction with the Name value
		        ///
			    protected MVCViewTextBox _txtName;

			    ///
				/// Initializes the vale of the element <see cref="_txtName"/> which is used to  display the Name and enable the necessary user interaction with the Name value
				///
				public virtual void InitializeNameElement()
				{
				        // Built once like the Code field; a second call does nothing.
				        if ( _txtName == null )
			            {
			            		var defaultValueWrapper = new StringValueWrapper("");

			            	// Same lazy and captured binding as the Code field, here to the Name
			            	// criterion, with input capped at 100 characters.
			            	_txtName = new MVCViewTextBox("Community.Administration.SkinManagement.txtName")
			                        {
			                       				
										Controller = this,
										Id = "txtName",  Name = "txtName", ValueNode = () => Model.SearchCriteria.Value.Name,
										HelpText = defaultValueWrapper,
            							Title = defaultValueWrapper,
			                            Value = Model.SearchCriteria.Value.Name,
			                            			                            			                            			                        			MaxLength = 100,
			                        };

                    // Links the Name criterion to the "txtName" element so the two can be matched
                    // by name.
                    var inputIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name) { Name = "txtName" };

                    Model.SearchCriteria.Value.Name.NodeId = inputIdentifier;

			        inputIdentifier.Label = new StringValueWrapper("Name");
			         var inputLabel = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.txtName")
			                {
			                    Id = "NameLabel", Controller = this,  
                                Text = inputIdentifier.Label
			                };

			        _txtName.AssociatedLabel = inputLabel;

			        // Exposed to the view under the element's own Id.
			        ViewData["txtName"] = _txtName;
					}
			    }

			    ///
		        /// Defines the MVC View element designated to display the Description and to enable the necessary user interaction with the Description value
		        ///
			    protected MVCViewTextBox _txtDescription;

			    ///
				/// Initializes the vale of the element <see cref="_txtDescription"/> which is used to  display the Description and enable the necessary user interaction with the Description value
				///
				public virtual void InitializeDescriptionElement()
				{
				        // Built once like the other fields; repeated calls keep the first
				        // instance.
				        if ( _txtDescription == null )
			            {
			            		var defaultValueWrapper = new StringValueWrapper("");

			            	// Bound to the Description criterion, also limited to 100 characters.
			            	_txtDescription = new MVCViewTextBox("Community.Administration.SkinManagement.txtDescription")
			                        {
			                       				
										Controller = this,
										Id = "txtDescription",  Name = "txtDescription", ValueNode = () => Model.SearchCriteria.Value.Description,
										HelpText = defaultValueWrapper,
            							Title = defaultValueWrapper,
			                            Value = Model.SearchCriteria.Value.Description,
			                            			                            			                            			                        			MaxLength = 100,
			                        };

                    // Links the Description criterion to the "txtDescription" element.
                    var inputIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description) { Name = "txtDescription" };

                    Model.SearchCriteria.Value.Description.NodeId = inputIdentifier;

			        inputIdentifier.Label = new StringValueWrapper("Description");
			         var inputLabel = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.txtDescription")
			                {
			                    Id = "DescriptionLabel", Controller = this,  
                                Text = inputIdentifier.Label
			                };

			        _txtDescription.AssociatedLabel = inputLabel;

			        // Exposed to the view under the element's own Id.
			        ViewData["txtDescription"] = _txtDescription;
					}
			    }

			    ///
		        /// Defines the MVC View element designated to display the State and to enable the necessary user interaction with the State value
		        ///
			    protected MVCViewSelect _selState;

			    ///
				/// Initializes the vale of the element <see cref="_selState"/> which is used to  display the State and enable the necessary user interaction with the State value
				///
				public virtual void InitializeStateElement()
				{
				        // Built once; the option list is created from Model.BaseStates at that
				        // time.
				        if ( _selState == null )
			            {
			            		var defaultValueWrapper = new StringValueWrapper("");

			            	// MSDropdown script loading is switched off, so this select renders
			            	// with the default orientation and no extra script.
			            	_selState = new MVCViewSelect("Community.Administration.SkinManagement.selState")
			                        {
			                       				Controller = this,
										Id = "selState",  Name = "selState", ValueNode = () => Model.SearchCriteria.Value.State,
										HelpText = defaultValueWrapper,
            							Title = defaultValueWrapper,
			                            LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
			                            ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
			                                    {
			                                        Text = new StringValueWrapper(itemState.Value.ToString()),
			                                        Value = new StringValueWrapper(((int) itemState.Value).ToString()),
			                                        Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value),
			                                    }),
			                        };

			            	// Registers the shared BaseState screen code once; AddIfNew keeps
			            	// repeated initialization from adding a duplicate entry, and the
			            	// option keys built above all start with this prefix.
			            	IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                    // Links the State criterion to the "selState" element, matching the other
                    // fields.
                    var inputIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State) { Name = "selState" };

                    Model.SearchCriteria.Value.State.NodeId = inputIdentifier;

			        inputIdentifier.Label = new StringValueWrapper("State");
			         var inputLabel = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.selState")
			                {
			                    Id = "StateLabel", Controller = this,  
                                Text = inputIdentifier.Label
			                };

			        _selState.AssociatedLabel = inputLabel;

			        // Exposed to the view under the element's own Id.
			        ViewData["selState"] = _selState;
					}
			    }
    }
}
