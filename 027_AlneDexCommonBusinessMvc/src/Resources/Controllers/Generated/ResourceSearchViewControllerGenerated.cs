/*
 * Builds and drives a resource search screen. It lazily assembles a tree of view elements: a form
 * holding a search field set, a single-select results grid and a multiple-select results grid. It
 * also exposes MVC actions for the initial load, searching, single selection, cancelling, paging
 * and ordering, and it fills its model from one service call. Each Initialize…Element method
 * creates its element only while the backing field is null, assigns that field first and then
 * calls its children's initializers, so parents always exist before children reference them.
 * Several builders read Model.CurrentPerspective and Model.Resources, so the model must exist
 * before InitializeElements runs. The perspective, Single or Multiple, decides at render time
 * which results grid is visible, and it also selects the search title, page id and package id.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using AlneDex.CommonBusiness.Services.Contracts.Resources;
using AlneDex.CommonBusiness.Mvc.Resources.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Resources.Controllers.Generated
{
    /// <summary>
    /// View controller of view: Resource_Search_View.
    /// </summary>
    public abstract class ResourceSearchViewControllerGenerated : CommonBusinessControllerBase<ResourceSearchViewModel>
    {
        /// <summary>
        /// Name of the area where this controller is located.
        /// </summary>
        private const string AREA_NAME = "Resources";

        /// <summary> 
        /// Name of this controller.
        /// </summary>
        private const string CONTROLLER_NAME = "ResourceSearchView";

        /// <summary> 
        /// Name of the view linked to this controller.
        /// </summary>
        private const string VIEW_NAME = "ResourceSearchView";

        #region Fields

        /// <summary> 
        /// The current selected perspective for this view controller.
        /// </summary>
        private ResourceSearchViewPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// Main container form element.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// The search section.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;

        /// <summary>
        /// The input search section of the resources view.
        /// </summary>
        protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;

        /// <summary>
        /// The row for the search input field.
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;

        /// <summary>
        /// The label of the search input field.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;

        /// <summary>
        /// The label of the search input field.
        /// </summary>
        protected MVCViewLabel _lblSearchInputTextLabel;

        /// <summary>
        /// The input field where you can type the text to look for.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;

        /// <summary>
        /// The input field where you can type the text to look for.
        /// </summary>
        protected MVCViewTextBox _txtSearchInputText;

        /// <summary>
        /// Cell for validation purposes.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3;

        /// <summary>
        /// Row containing the main buttons.
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;

        /// <summary>
        /// Cell containing the main buttons.
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;

        /// <summary>
        /// DIV containing the Search and Cancel buttons.
        /// </summary>
        protected MVCViewDiv _divMainButtons;

        /// <summary>
        /// Cancel button.
        /// </summary>
        protected MVCViewButton _btnCancel;

        /// <summary>
        /// Search button.
        /// </summary>
        protected MVCViewButton _btnSearch;

        /// <summary>
        /// The result of the search containing the resource selection.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivSingleSelectResultsSection;

        /// <summary>
        /// Grid to display resources only the SelectSingleImplicitType implicit type.
        /// </summary>
        protected MVCViewGrid _grdSingleSelectResults;

        /// <summary>
        /// The result of the search containing the resource selection.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;

        /// <summary>
        /// Grid to display resources with the SelectSingleImplicitType implicit type.
        /// </summary>
        protected MVCViewGrid _grdMultipleSelectResults;

        /// <summary>
        /// DIV containing the multiple resource selection Select.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSectionDivSelectButton;

        /// <summary>
        /// Button to select multiple resources.
        /// </summary>
        protected MVCViewButton _btnSelectGen;

        #endregion

        #region Properties

        /// <summary>
        /// Gets release specific controller name.
        /// </summary>
        public override string ReleaseName
        {
            // Same literal as the last argument that each action method passes to
            // CreditViewAction, so the release name and the credit calls must be changed together.
            get { return "CommonBusiness"; }
        }

        /// <summary>
        /// Gets the area name of this controller.
        /// </summary>
        public override string AreaName
        {
            // Returns the "Resources" constant that is also copied into every click and post-back
            // trigger's AreaName, so routes built by triggers agree with this property.
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Gets the name of this controller.
        /// </summary>
        public override string ControllerName
        {
            // The paginator post-back triggers take their ControllerName from this property, while
            // the click triggers hard-code the same "ResourceSearchView" text; renaming the
            // controller means updating both places.
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Gets the name of the view for this controller.
        /// </summary>
        public override string ViewName
        {
            // Every View(this.ViewName, Model) call in the action methods uses this value, so all
            // actions, including the failure paths, render the same view.
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Gets the associated screen code.
        /// </summary>
        public override string ScreenCode
        {
            // Prefix for the credit keys built in the action methods (ScreenCode plus
            // ".ResourceSearchView.Search" and so on) and the screen passed to
            // GetScreenLabelSentenceValue when the page name is set; element sentence codes use
            // the same text as a literal prefix.
            get { return "CommonBusiness.Resources.ResourceSearchView"; }
        }

        /// <summary>
        /// Resource single select code on the resources view.
        /// </summary>
        private string _selectSingleResourceCode;

        /// <summary>
        /// Resource single select code on the resources view.
        /// Resource's code from the selected useride resource.
        /// <br />
        /// <b>Data type: </b> <see cref="String" /><min>0</min><max>4096</max>
        /// </summary>
        public string SelectSingleResourceCode
        {
            // Backed by the field that SelectSingle assigns from its resourceCode argument before
            // any hook runs, so ProcessSelectSingleBoundArguments and SelectSingleInternal
            // overrides can read the chosen code through this property.
            get { return _selectSingleResourceCode; }
            set { _selectSingleResourceCode = value; }
        }
        /// <summary>
        /// Filter by name.
        /// </summary>
        private string _searchResourceName;

        /// <summary>
        /// Filter by name.
        /// Filters the results to show those containing this name.
        /// <br />
        /// <b>Data type: </b> <see cref="String" /><min>0</min><max>100</max>
        /// </summary>
        public string SearchResourceName
        {
            // Holds the resourceName argument of the most recent Search call; the search button's
            // trigger sends the text box content under that name, URI-encoded.
            get { return _searchResourceName; }
            set { _searchResourceName = value; }
        }

        #endregion

        #region BreadCrumb

        /// <summary>
        /// List of available screen codes to this screen.
        /// Initialized on the first time the BreadCrumbAvailabledScreenCodes() method is called
        /// and recreated if the same is called after a breadcrumb clean.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets a list of available screen codes to this screen.
        /// This is used to clean breadcrumbs of screens already visited to the specified
        /// position while navigating backwards through the breadcrumb.
        /// Basically this defines a shortcut for each screen already visited.
        /// </summary>
        /// <returns>A list containing the available screen codes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call and the same instance is returned afterwards;
            // it starts empty, so this screen offers no breadcrumb shortcuts unless a caller adds
            // codes to the returned list.
            if (availableScreenCodes == null)
            {
				availableScreenCodes = new List<string> {
				};
            }
            return availableScreenCodes;
        }

        #endregion

        #region Region: Access Validation

       /// <summary>
        /// Gets a value indicating whether to ignore access validation for this view controller.
        /// By default it is false, but this should be overriden by the user if it is intended
        /// to disable access validation on this view.
        /// </summary>
        /// <returns>True for disabling access validation, false otherwise.</returns>
		protected override bool DisableAccessValidation()
		{
            // Returns true unconditionally, so by this method's contract access validation is
            // switched off for this screen; a derived controller has to override it to bring the
            // check back.
            return true;
		}

        #endregion

		#region Region: Elements Initialization

        #region Region: MainForm Form element

        /// <summary>
        /// Initializes the main form form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes the whole element tree build once per controller instance; a
            // second InitializeElements call reuses the existing form unless CleanElements has
            // reset the fields first.
            if (_frmMainForm == null)
			{
				// The form field is assigned before any child initializer runs, because each child
				// reads _frmMainForm for its ParentElement; calling the children first would leave
				// them with a null parent.
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
                    Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

                // Children are added in render order: the search field set, then the single-select
                // results section, then the multiple-select results section.
                InitializeMainFormSearchSectionFieldSetElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);

                // Both results sections are always added to the form; only their IsVisible
                // delegates decide at render time which one appears.
                InitializeMainFormSingleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivSingleSelectResultsSection);

                InitializeMainFormMultipleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSection);

                // The view reaches the element tree through ViewData under the key "frmMainForm",
                // so that key and the view's lookup must match.
                ViewData["frmMainForm"] = _frmMainForm;
				// Added after all children are built; pressing Enter inside the form fires the
				// search button, which the trigger refers to only by the id GetId returns for
				// "btnSearch".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
            }
        }

            #region Region: MainFormFdsSearchSectionFdsSectionElement

            /// <summary>
            /// Initializes the main form fds search section elements.
            /// </summary>
            public virtual void InitializeMainFormSearchSectionFieldSetElement()
            {
                // The field set is built once. Its HelpText, Title and Legend come from the
                // perspective placeholder methods, so they reflect Model.CurrentPerspective at
                // first initialization and do not follow later perspective changes on the same
                // controller instance.
                if (_frmMainFormFdsSearchSectionFieldSet == null)
			    {
				    _frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet()
				    {
					    Controller = this,
                        Id = "frmMainForm_fdsSearchSectionFieldSet",
                        ParentElement = _frmMainForm,
				        HelpText = InitializePerspectivePlaceholderHelpText("SearchTitle"),
				        Title = InitializePerspectivePlaceholderToolTip("SearchTitle"),
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				    };

					// Legend is set after construction because the placeholder method also needs
					// the element itself to attach a sentence code. With Single the legend reads
					// "Select Resource", with Multiple "Select Resources", and with Default or a
					// null perspective it stays null.
					_frmMainFormFdsSearchSectionFieldSet.Legend = InitializePerspectivePlaceholderValue("SearchTitle", _frmMainFormFdsSearchSectionFieldSet);

                    // The table is the field set's only child and carries both the search row and
                    // the button row.
                    InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
                    _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
                }
            }

                #region Region: MainFormFdsSearchSectionTblSearchSectionTableElement

                /// <summary>
                /// Initializes the main form fds search section elements.
                /// </summary>
                public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
                {
                    // The table gets CssClass "Form" and two rows, added in order: row 0 with the
                    // label, input and validation cells, and row 1 with the buttons.
                    if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
			        {
				        _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable()
				        {
					        Controller = this,
                            Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable",
                            CssClass = "Form",
                            ParentElement = _frmMainFormFdsSearchSectionFieldSet,
				            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				        };

                        InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
                        _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);

                        InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
                        _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
                    }
                }

                    #region Region: MainFormFdsSearchSectionTblSearchSectionTableTrRow0Element

                    /// <summary>
                    /// Initializes the main form fds search section tbl search section table row 0 elements.
                    /// </summary>
                    public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
                    {
                        // Row 0 is built once and receives three cells in a fixed order: label
                        // (cell 1), text box (cell 2) and validation placeholder (cell 3).
                        if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
			            {
				            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow()
				            {
					            Controller = this,
                                Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0",
                                ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable,
				            };
                            
                            // Rows keep their cells in a dedicated MVCViewTableCellCollection
                            // rather than ChildElements, and that collection must exist before the
                            // cell initializers' results are added to it.
                            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();

                            // Cell 1, and with it the label, is created before cell 2; this order
                            // matters because the text box initializer links back to
                            // _lblSearchInputTextLabel as its associated label.
                            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
                            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);

                            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
                            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);

                            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
                            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
                        }
                    }

                        #region Region: MainFormFdsSearchSectionTblSearchSectionTableTrRow0TdCell1Element

                        /// <summary>
                        /// Initializes the main form fds search section tbl search section table tr row 0 td cell 1 elements.
                        /// </summary>
                        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
                        {
                            // Label cell with CssClass "Label"; its only child is the search
                            // label.
                            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
			                {
				                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell()
				                {
					                Controller = this,
                                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1",
                                    CssClass = "Label",
                                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0,
				                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				                };

                                InitializeSearchInputTextLabelElement();
                                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);
                            }
                        }

                            #region Region: LblSearchInputTextLabelLabel

                            /// <summary>
                            /// Initializes the label of the search input field element.
                            /// </summary>
                            public virtual void InitializeSearchInputTextLabelElement()
                            {
                                // Text, HelpText and Title share one wrapper holding "Search for",
                                // and the string passed to the constructor is the label's sentence
                                // code.
                                if (_lblSearchInputTextLabel == null)
			                    {
                                    StringValueWrapper lblSearchInputTextLabelSWContent = new StringValueWrapper(@"Search for");

				                    // AssociatedElementId ties the label to the text box by the
				                    // literal id "txtSearchInputText", which must stay equal to
				                    // the Id set in InitializeSearchInputTextElement.
				                    _lblSearchInputTextLabel = new MVCViewLabel("CommonBusiness.Resources.ResourceSearchView.lblSearchInputTextLabel")
				                    {
					                    Controller = this,
                                        Id = "lblSearchInputTextLabel",
                                        ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1,
									    Text = lblSearchInputTextLabelSWContent,
					                    HelpText = lblSearchInputTextLabelSWContent,
					                    Title = lblSearchInputTextLabelSWContent,
					                    AssociatedElementId = @"txtSearchInputText",
				                    };

									// Only does work when Text is a StringFormatValueWrapper. Each
									// format value becomes an object with an empty document and
									// that value, or an empty string when the value is missing.
									// The list is then serialized into the data-sentencevalues
									// attribute; for example, values "A" and one missing value
									// give entries with value "A" and value "".
									if (_lblSearchInputTextLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
									{
										var sentencevalues = new System.Collections.Generic.List<object>();
										
                                        var lblSearchInputTextLabelTextStringformatvaluewrapper = _lblSearchInputTextLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
										foreach (var item in lblSearchInputTextLabelTextStringformatvaluewrapper.Values)
										{
											sentencevalues.Add(new { document = string.Empty, value = item.HasValue ? item.Value : string.Empty });
										}

                                        _lblSearchInputTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
									}
                                }
                            }

                            #endregion

                        #endregion

                        /// <summary>
                        /// Initializes the main form fds search section tbl search section table tr row 0 td cell 2 elements.
                        /// </summary>
                        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
                        {
                            // Field cell with CssClass "Field", holding only the search text box.
                            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
			                {
				                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell()
				                {
					                Controller = this,
                                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2",
                                    CssClass = "Field",
                                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0,
				                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				                };

                                InitializeSearchInputTextElement();
                                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);
                            }
                        }

                            #region Region: TxtSearchInputTextTextBox

                            /// <summary>
                            /// Initializes the input field where you can type the text to look for element.
                            /// </summary>
                            public virtual void InitializeSearchInputTextElement()
                            {
                                // The text box gets empty help and tooltip texts and no Value
                                // here, so this builder does not pre-fill it from
                                // SearchResourceName or the model.
                                if (_txtSearchInputText == null)
			                    {
                                    StringValueWrapper txtSearchInputTextSWContent = new StringValueWrapper(@"");
                                    ResourceSearchViewControllerGenerated gen = (ResourceSearchViewControllerGenerated) this;
				                    // Id and Name are both "txtSearchInputText"; the Id matches
				                    // the label's AssociatedElementId.
				                    gen._txtSearchInputText = new MVCViewTextBox("CommonBusiness.Resources.ResourceSearchView.txtSearchInputText")
				                    {
					                    Controller = this,
                                        Id = "txtSearchInputText",
                                        Name = "txtSearchInputText",
                                        ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2,
					                    HelpText = txtSearchInputTextSWContent,
					                    Title = txtSearchInputTextSWContent,
				                    };

                                    // Reads the label field, so the label must already exist; row
                                    // 0 builds cell 1 before cell 2, but calling this initializer
                                    // on its own first would store a null association.
                                    _txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;
                                }
                            }

                            #endregion

                        /// <summary>
                        /// Initializes the main form fds search section tbl search section table tr row 0 td cell 3 elements.
                        /// </summary>
                        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
                        {
                            // Validation cell with CssClass "Validation" and no children; it only
                            // occupies the third column of row 0.
                            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
			                {
				                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell()
				                {
					                Controller = this,
                                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3",
                                    CssClass = "Validation",
                                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0,
				                };
                            }
                        }

                    #endregion

                    #region Region: MainFormFdsSearchSectionTblSearchSectionTableTrRow1Element

                    /// <summary>
                    /// Initializes the main form fds search section tbl search section table row 1 elements.
                    /// </summary>
                    public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
                    {
                        // Row 1 has a single cell, which spans the three columns of row 0.
                        if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
			            {
				            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow()
				            {
					            Controller = this,
                                Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1",
                                ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable,
				            };
                            
                            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();

                            InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
                            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);
                        }
                    }

                        #region Region: MainFormFdsSearchSectionTblSearchSectionTableTrRow1TdCell1Element

                        /// <summary>
                        /// Initializes the main form fds search section tbl search section table row 1 td cell 1 elements.
                        /// </summary>
                        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
                        {
                            // ColumnSpan 3 makes the button cell as wide as the label, field and
                            // validation cells of row 0 together.
                            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
			                {
				                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell()
				                {
					                Controller = this,
                                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1",
                                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1,
								    ColumnSpan = new IntValueWrapper(3),
				                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				                };

                                // The buttons div is the cell's only child.
                                InitializeMainButtonsElement();
                                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_divMainButtons);
                                    _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
                            }
                        }

                            #region Region: DivMainFormFdsSearchSectionFdsMainButtonsElement

                            /// <summary>
                            /// Initializes the d i v containing the search and cancel buttons element.
                            /// </summary>
                            public virtual void InitializeMainButtonsElement()
                            {
                                // Div with CssClass "VortalButtonLine"; Cancel is added before
                                // Search, and this order fixes their order on screen.
                                if (_divMainButtons == null)
			                    {
				                    _divMainButtons = new MVCViewDiv()
				                    {
					                    Controller = this,
                                        Id = "divMainButtons",
                                        ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1,
									    CssClass = "VortalButtonLine",
				                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				                    };

                                    InitializeCancelElement();
                                    _divMainButtons.ChildElements.Add(_btnCancel);

                                    InitializeSearchElement();
                                    _divMainButtons.ChildElements.Add(_btnSearch);
                                }
                            }

                                #region Region: BtnCancelButton

                                /// <summary>
                                /// Initializes the cancel button element.
                                /// </summary>
                                public virtual void InitializeCancelElement()
                                {
                                    // Cancel button labelled "Cancel and close", with text, help
                                    // and title sharing one wrapper; its click calls the Cancel
                                    // action.
                                    if (_btnCancel == null)
			                        {
                                        StringValueWrapper btnCancelSWContent = new StringValueWrapper(@"Cancel and close");
				                        _btnCancel = new MVCViewButton("CommonBusiness.Resources.ResourceSearchView.btnCancel")
				                        {
					                        Controller = this,
                                            Id = "btnCancel",
                                            Name = "btnCancel",
                                            ParentElement = _divMainButtons,
											Text = btnCancelSWContent,
					                        HelpText = btnCancelSWContent,
					                        Title = btnCancelSWContent,
				                        };

										// Same data-sentencevalues handling as the label, applied
										// only when the button text is a format wrapper.
										if (_btnCancel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
										{
											var sentencevalues = new System.Collections.Generic.List<object>();
											
                                            var btnCancelTextStringformatvaluewrapper = _btnCancel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
											foreach (var item in btnCancelTextStringformatvaluewrapper.Values)
											{
												sentencevalues.Add(new { document = string.Empty, value = item.HasValue ? item.Value : string.Empty });
											}

                                            _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
										}

                                        #region MVCTrigger BtnCancelOnClickTrigger (action=CallAction)

				                        // Clicking sends an Ajax GET to the Cancel action in the
				                        // Resources area and blocks the form while it runs. No
				                        // arguments are attached, matching the parameterless
				                        // Cancel action. PageId is a fixed value, equal to the one
				                        // GetPageId returns for the Default perspective, whatever
				                        // the current perspective is.
				                        var BtnCancelOnClickTrigger = new MVCViewElementCallActionTrigger()
				                        {
				                            PageId = "66001050",
				                            AreaName = AREA_NAME,
				                            ControllerName = "ResourceSearchView",
				                            ActionName = "Cancel",
				                            UseAjax = true,
				                            BlockForm = true,
				                            Method = HttpVerbs.Get,
				                        };

				                        // Passes the button together with the
				                        // "ResourceSearchView.Cancel" key, the same key the Cancel
				                        // action uses for its credit check.
				                        GetServiceActionConfiguration(new string[] { "ResourceSearchView.Cancel" }, _btnCancel);

				                        _btnCancel.OnClick.Add(BtnCancelOnClickTrigger);

                                        #endregion
                                    }
                                }

                                #endregion

                                #region Region: BtnSearchButton

                                /// <summary>
                                /// Initializes the search button element.
                                /// </summary>
                                public virtual void InitializeSearchElement()
                                {
                                    // Search button; its trigger carries the typed text to the
                                    // Search action.
                                    if (_btnSearch == null)
			                        {
                                        StringValueWrapper btnSearchSWContent = new StringValueWrapper(@"Search");
				                        _btnSearch = new MVCViewButton("CommonBusiness.Resources.ResourceSearchView.btnSearch")
				                        {
					                        Controller = this,
                                            Id = "btnSearch",
                                            Name = "btnSearch",
                                            ParentElement = _divMainButtons,
											Text = btnSearchSWContent,
					                        HelpText = btnSearchSWContent,
					                        Title = btnSearchSWContent,
				                        };

										if (_btnSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
										{
											var sentencevalues = new System.Collections.Generic.List<object>();
											
                                            var btnSearchTextStringformatvaluewrapper = _btnSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
											foreach (var item in btnSearchTextStringformatvaluewrapper.Values)
											{
												sentencevalues.Add(new { document = string.Empty, value = item.HasValue ? item.Value : string.Empty });
											}

                                            _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
										}

                                        #region MVCTrigger BtnSearchOnClickTrigger (action=CallAction)

				                        // Ajax GET to the Search action in the Resources area,
				                        // blocking the form while the request runs.
				                        var BtnSearchOnClickTrigger = new MVCViewElementCallActionTrigger()
				                        {
				                            PageId = "66001050",
				                            AreaName = AREA_NAME,
				                            ControllerName = "ResourceSearchView",
				                            ActionName = "Search",
				                            UseAjax = true,
				                            BlockForm = true,
				                            Method = HttpVerbs.Get,
				                        };

					                    // The argument value reads the text box through a lambda,
					                    // so it uses whatever element _txtSearchInputText refers
					                    // to when the trigger is evaluated. AddEncodeUri escapes
					                    // the typed text, so input such as "a&b" cannot split the
					                    // query string. The name "resourceName" must match the
					                    // Search action's parameter for model binding.
					                    BtnSearchOnClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						                {
							                new MVCViewArgument { Name = "resourceName", Value = new MVCViewFormElementArgumentValue { Element = () => _txtSearchInputText, AddEncodeUri = true } },
						                });

				                        // Uses the "ResourceSearchView.Search" key, the same key
				                        // Search checks for credits.
				                        GetServiceActionConfiguration(new string[] { "ResourceSearchView.Search" }, _btnSearch);

				                        _btnSearch.OnClick.Add(BtnSearchOnClickTrigger);

                                        #endregion
                                    }
                                }

                                #endregion

                            #endregion

                        #endregion

                    #endregion

                #endregion

            #endregion

        /// <summary>
        /// Initializes the main form form single select results section div element.
        /// </summary>
        public virtual void InitializeMainFormSingleSelectResultsSectionElement()
        {
            // Visible only when Model.CurrentPerspective equals Single. The delegate is evaluated
            // each time visibility is read, so a perspective change before rendering is honoured
            // even though the element is built only once.
            if (_frmMainFormDivSingleSelectResultsSection == null)
			{
				_frmMainFormDivSingleSelectResultsSection = new MVCViewDiv
				{
					Controller = this,
                    Id = "frmMainForm_divSingleSelectResultsSection",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ResourceSearchViewPerspectiveEnum.Single)),
                    ParentElement = _frmMainForm,
				    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

                InitializeSingleSelectResultsElement();
                _frmMainFormDivSingleSelectResultsSection.ChildElements.Add(_grdSingleSelectResults);
            }
        }

            #region Region: GrdSingleSelectResultsGrid

            /// <summary>
            /// Initializes the grid to display resources only the SelectSingleImplicitType implicit type element.
            /// </summary>
            public virtual void InitializeSingleSelectResultsElement()
            {
                // Builds the single-select grid once; ValueNode is a lambda, so the grid reads
                // Model.Resources whenever it binds rather than keeping the node it saw at
                // construction.
                if (_grdSingleSelectResults == null)
			    {
                    StringValueWrapper grdSingleSelectResultsSWContent = new StringValueWrapper(@"");
                    ResourceSearchViewControllerGenerated gen = (ResourceSearchViewControllerGenerated) this;
				    gen._grdSingleSelectResults = new MVCViewGrid("CommonBusiness.Resources.ResourceSearchView.grdSingleSelectResults")
				    {
					    Controller = this,
                        Id = "grdSingleSelectResults",
                        ValueNode = () => { return Model.Resources; },
                        ParentElement = _frmMainFormDivSingleSelectResultsSection,
					    HelpText = grdSingleSelectResultsSWContent,
					    Title = grdSingleSelectResultsSWContent,
					    TableCssClass = @"VortalGrid",
					    IsSelectable = false,
				    };

                    // Paginators are attached only when the resources collection has a value; with
                    // a null collection the grid gets no paging controls.
                    if (Model.Resources.Value != null)
                    {
                        // Both paginators are built from the collection's child count and has-more
                        // flag, and both post back to SingleSelectResultsGoToPage on this
                        // controller.
                        var numberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.Resources.Value.ChildNodesCount, Model.Resources.Value.HasMoreChildNodes, _grdSingleSelectResults);
				        numberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
				        numberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
				        numberedPaginatorGrid.PostBackTrigger.ActionName = "SingleSelectResultsGoToPage";
				        numberedPaginatorGrid.PostBackTrigger.ControllerName = ControllerName;
				        _grdSingleSelectResults.Paginators.Add(numberedPaginatorGrid);
				        // In this grid the numbered paginator is the active one and the
				        // gradual-bind paginator is only registered; the multiple-select grid does
				        // the opposite.
				        _grdSingleSelectResults.ActivePaginator = numberedPaginatorGrid;

                        var gradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.Resources.Value.ChildNodesCount, Model.Resources.Value.HasMoreChildNodes, _grdSingleSelectResults);
				        gradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
				        gradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
				        gradualBindPaginatorGrid.PostBackTrigger.ActionName = "SingleSelectResultsGoToPage";
				        gradualBindPaginatorGrid.PostBackTrigger.ControllerName = ControllerName;
				        _grdSingleSelectResults.Paginators.Add(gradualBindPaginatorGrid);
                    }

                    #region Element: ThSSRNameColHeaderColumn
                    // Header ids are the grid id plus a suffix, for example
                    // "grdSingleSelectResults_thSSRNameCol". Each row column's HeaderId repeats
                    // that literal, so changing the grid Id also requires changing those strings.
                    var thSSRNameColHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Resources.ResourceSearchView.tdSSRNameColP2Gen@")
                {
                    Id = _grdSingleSelectResults.Id + "_thSSRNameCol",
				    Text = new StringValueWrapper(@"Name"),
				    DisplayOrderBy = false,
				    Width = new System.Web.UI.WebControls.Unit("75%"),
				};
				_grdSingleSelectResults.HeaderColumns.Add(thSSRNameColHeaderColumn);
                    #endregion

                #region Element: ThSSRTypeColHeaderColumn
                var thSSRTypeColHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Resources.ResourceSearchView.tdSSRTypeColP2Gen@")
                {
                    Id = _grdSingleSelectResults.Id + "_thSSRTypeCol",
				    Text = new StringValueWrapper(@"Service Type"),
				    DisplayOrderBy = false,
				    Width = new System.Web.UI.WebControls.Unit("25%"),
				};
				_grdSingleSelectResults.HeaderColumns.Add(thSSRTypeColHeaderColumn);
                    #endregion

                #region Element: ThSSRSelectColHeaderColumn
                // The select column header has no sentence code and empty text; it heads the
                // column that holds each row's Select link.
                var thSSRSelectColHeaderColumn = new MVCViewGridHeaderColumn(null)
                {
                    Id = _grdSingleSelectResults.Id + "_thSSRSelectCol",
				    Text = new StringValueWrapper(@""),
				    DisplayOrderBy = false,
				    Width = new System.Web.UI.WebControls.Unit("10%"),
				};
				_grdSingleSelectResults.HeaderColumns.Add(thSSRSelectColHeaderColumn);
                    #endregion

                    // The creator is called once per item with its row index and builds three
                    // columns, name, type and select, in the same order as the header columns
                    // added above.
                    var gridRowCreator = new MVCViewGridRowCreator<ResourceModelValueNode>(((int rowIdxSingleSelectResults, ResourceModelValueNode item) =>
                    {
                        var gridRow = new MVCViewGridRow(_grdSingleSelectResults, rowIdxSingleSelectResults)
                        {
                            Controller = this,
                        };

                        // Rows share the grid's visibility wrapper, so hiding the grid also hides
                        // every row.
                        gridRow.IsVisible = _grdSingleSelectResults.IsVisible;

                        #region Column: SSRNameColColumn
                    // Column ids are fixed strings without the row index, so every row's name
                    // column carries the same Id; only the elements inside the columns include the
                    // index.
                    var SSRNameColColumn = new MVCViewGridColumn(gridRow)
                    {
                        Id = @"grdSingleSelectResultstd_thSSRNameCol",
					    HeaderId = @"grdSingleSelectResults_thSSRNameCol",
					    Width = new System.Web.UI.WebControls.Unit("75%"),
				    };
				    gridRow.Columns.Add(SSRNameColColumn);

					// The cell builders are virtual and receive the column, the item and the row
					// index, so a derived controller can replace one cell's content without
					// rebuilding the row.
					var sSRNameColP2GenSSRNameElement = InitializeSSRNameColP2GenSSRNameElement(SSRNameColColumn, item, rowIdxSingleSelectResults);
					SSRNameColColumn.Elements.Add(sSRNameColP2GenSSRNameElement);
                        #endregion

                        #region Column: SSRTypeColColumn
                    var SSRTypeColColumn = new MVCViewGridColumn(gridRow)
                    {
                        Id = @"grdSingleSelectResultstd_thSSRTypeCol",
					    HeaderId = @"grdSingleSelectResults_thSSRTypeCol",
					    Width = new System.Web.UI.WebControls.Unit("25%"),
				    };
				    gridRow.Columns.Add(SSRTypeColColumn);

					var sSRTypeColP2GenSSRtypeElement = InitializeSSRTypeColP2GenSSRtypeElement(SSRTypeColColumn, item, rowIdxSingleSelectResults);
					SSRTypeColColumn.Elements.Add(sSRTypeColP2GenSSRtypeElement);
                        #endregion

                        #region Column: SSRSelectColColumn
                    var SSRSelectColColumn = new MVCViewGridColumn(gridRow)
                    {
                        Id = @"grdSingleSelectResultstd_thSSRSelectCol",
					    HeaderId = @"grdSingleSelectResults_thSSRSelectCol",
					    Width = new System.Web.UI.WebControls.Unit("10%"),
				    };
				    gridRow.Columns.Add(SSRSelectColColumn);

					// Each row's select link sends that row's resource code to SelectSingle.
					var selectResourceP3GenElement = InitializeSelectResourceP3GenElement(SSRSelectColColumn, item, rowIdxSingleSelectResults);
					SSRSelectColColumn.Elements.Add(selectResourceP3GenElement);
                        #endregion

                        return gridRow;
                    }));

					// The Model.Resources node current at initialization is passed directly, not
					// through a lambda, and rows are produced by walking it through the creator
					// above.
					_grdSingleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ResourceModelValueNode, ResourceModel>(Model.Resources, gridRowCreator);

					// When the resources node exists and is enabled, it gets an identifier named
					// after this grid. The same node is shared with the multiple-select grid,
					// which is initialized afterwards and assigns NodeId again with its own name.
					if (!object.ReferenceEquals(Model.Resources, null) && Model.Resources.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Resources);
						nodeIdentifier.Name = "grdSingleSelectResults";
						Model.Resources.NodeId = nodeIdentifier;
					}
			    }
            }

            #endregion

            #region Region: SSRNameColP2Gen Elements

            /// <summary>
            /// Initializes the SSRNameColP2Gen SSRName element.
            /// </summary>
            /// <param name="sSRNameColColumn">The grid column where this element will be logically inserted.</param>
            /// <param name="item">The current ValueNode instance for this row.</param>
            /// <param name="params.rowIdxSingleSelectResults">The attribute of the row for in which this element Will be available.</param>
            /// <returns>The element.</returns>
            public virtual MVCViewSpan InitializeSSRNameColP2GenSSRNameElement(MVCViewElement sSRNameColColumn, ResourceModelValueNode item, int rowIdxSingleSelectResults)
            {
                // The span id includes the row index, so row 3 gives
                // "tdSSRNameColP2Gen_spnSSRName_3", keeping ids unique across rows. Text is the
                // name wrapper when both the item and its name have values, otherwise null.
                var sSRNameColP2GenSSRNameElement = new MVCViewSpan
				{
					Controller = this,
					Id = string.Format("tdSSRNameColP2Gen_spnSSRName_{0}", rowIdxSingleSelectResults),
					ParentElement = sSRNameColColumn,
					Text = (IValueWrapper<string>)(item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null),
				};

					// Format-wrapper texts get the same data-sentencevalues serialization as the
					// static labels; plain string texts skip it.
					if(sSRNameColP2GenSSRNameElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentencevalues = new System.Collections.Generic.List<object>();
						var spnSSRNameTextStringformatvaluewrapper = sSRNameColP2GenSSRNameElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (var _item in spnSSRNameTextStringformatvaluewrapper.Values)
						{
							sentencevalues.Add(new { document = string.Empty, value = _item.HasValue ? _item.Value : string.Empty });
						}

						sSRNameColP2GenSSRNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
					}


                return sSRNameColP2GenSSRNameElement;
            }

			/// <summary>
            /// Initializes the SSRNameColP2Gen SSRtype element.
            /// </summary>
            /// <param name="sSRTypeColColumn">The grid column where this element will be logically inserted.</param>
            /// <param name="item">The current ValueNode instance for this row.</param>
            /// <param name="params.rowIdxSingleSelectResults">The attribute of the row for in which this element Will be available.</param>
            /// <returns>The element.</returns>
            public virtual MVCViewSpan InitializeSSRTypeColP2GenSSRtypeElement(MVCViewElement sSRTypeColColumn, ResourceModelValueNode item, int rowIdxSingleSelectResults)
            {
                // Registers the resource type screen code so its sentences are included for the
                // page; AddIfNew keeps a single entry even though this runs once per row.
                base.IncludedScreenCodes.AddIfNew("CommonBusiness.Resources.ResourceType");
                // The sentence code is the resource type screen code plus the type value's text,
                // so a type whose ToString gives "X" yields
                // "CommonBusiness.Resources.ResourceType.X". Text falls back to null when the item
                // or its type has no value.
                var sSRTypeColP2GenSSRtypeElement = new MVCViewSpan("CommonBusiness.Resources.ResourceType." + item.Value.ResourceType.Value.ToString())
				{
					Controller = this,
					Id = string.Format("tdSSRTypeColP2Gen_spnSSRtype_{0}", rowIdxSingleSelectResults),
					ParentElement = sSRTypeColColumn,
					Text = (IValueWrapper<string>)(item.HasValue && item.Value.ResourceType.HasValue ? item.Value.ResourceType : null),
				};

					if(sSRTypeColP2GenSSRtypeElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentencevalues = new System.Collections.Generic.List<object>();
						var spnSSRtypeTextStringformatvaluewrapper = sSRTypeColP2GenSSRtypeElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (var _item in spnSSRtypeTextStringformatvaluewrapper.Values)
						{
							sentencevalues.Add(new { document = string.Empty, value = _item.HasValue ? _item.Value : string.Empty });
						}

						sSRTypeColP2GenSSRtypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
					}


                return sSRTypeColP2GenSSRtypeElement;
            }

			/// <summary>
            /// Initializes the SSRNameColP2Gen selectResource element.
            /// </summary>
            /// <param name="sSRSelectColColumn">The grid column where this element will be logically inserted.</param>
            /// <param name="item">The current ValueNode instance for this row.</param>
            /// <param name="params.rowIdxSingleSelectResults">The attribute of the row for in which this element Will be available.</param>
            /// <returns>The element.</returns>
            public virtual MVCViewLink InitializeSelectResourceP3GenElement(MVCViewElement sSRSelectColColumn, ResourceModelValueNode item, int rowIdxSingleSelectResults)
            {
                // Each row gets its own Select link. Text, help and title share one "Select"
                // wrapper, and the id is suffixed with the row index, so row 0 gives
                // "lnkSelectResourceP3Gen_0".
                var selectResourceP3GenSelectResourceSWContent = new StringValueWrapper(@"Select");
                var selectResourceP3GenElement = new MVCViewLink("CommonBusiness.Resources.ResourceSearchView.lnkSelectResourceP3Gen@")
				{
					Controller = this,
					Id = string.Format("lnkSelectResourceP3Gen_{0}", rowIdxSingleSelectResults),
					ParentElement = sSRSelectColColumn,
					Text = selectResourceP3GenSelectResourceSWContent,
					HelpText = selectResourceP3GenSelectResourceSWContent,
					Title = selectResourceP3GenSelectResourceSWContent,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

					if(selectResourceP3GenElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentencevalues = new System.Collections.Generic.List<object>();
						var lnkSelectResourceP3GenTextStringformatvaluewrapper = selectResourceP3GenElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (var _item in lnkSelectResourceP3GenTextStringformatvaluewrapper.Values)
						{
							sentencevalues.Add(new { document = string.Empty, value = _item.HasValue ? _item.Value : string.Empty });
						}

						selectResourceP3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
					}

                #region MVCTrigger SelectResourceP3GenOnClickTrigger (action=CallAction)

				// Ajax GET to SelectSingle in the Resources area, blocking the form; PageId is the
				// same fixed value the other triggers use, not the one GetPageId computes.
				var selectResourceP3GenOnClickTrigger = new MVCViewElementCallActionTrigger()
				{
				    PageId = "66001050",
				    AreaName = AREA_NAME,
				    ControllerName = "ResourceSearchView",
				    ActionName = "SelectSingle",
				    UseAjax = true,
				    BlockForm = true,
				    Method = HttpVerbs.Get,
				};

					// The row's code is sent under the name "resourceCode", which is
					// SelectSingle's parameter name. The code's value wrapper, cast to an argument
					// value, is the value sent, and it differs per row because this builder runs
					// once per item.
					selectResourceP3GenOnClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument { Name = "resourceCode", Value = ((IMVCViewArgumentValue)(item.Value.Code)) },
						});

				// Uses the "ResourceSearchView.SelectSingle" key, the same key SelectSingle checks
				// for credits.
				GetServiceActionConfiguration(new string[] { "ResourceSearchView.SelectSingle" }, selectResourceP3GenElement);

				selectResourceP3GenElement.OnClick.Add(selectResourceP3GenOnClickTrigger);

                #endregion

                return selectResourceP3GenElement;
            }

			#endregion


        /// <summary>
        /// Initializes the main form form multiple select results section div element.
        /// </summary>
        public virtual void InitializeMainFormMultipleSelectResultsSectionElement()
        {
            // Visible only for the Multiple perspective, evaluated lazily like the single section.
            // Unlike the single section it has two children, the grid and the div with the Select
            // button, added in that order.
            if (_frmMainFormDivMultipleSelectResultsSection == null)
			{
				_frmMainFormDivMultipleSelectResultsSection = new MVCViewDiv
				{
					Controller = this,
                    Id = "frmMainForm_divMultipleSelectResultsSection",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ResourceSearchViewPerspectiveEnum.Multiple)),
                    ParentElement = _frmMainForm,
				    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

                InitializeMultipleSelectResultsElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_grdMultipleSelectResults);

                InitializeMainFormMultipleSelectResultsSectionSelectButtonElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSectionDivSelectButton);
            }
        }

            #region Region: GrdMultipleSelectResultsGrid

            /// <summary>
            /// Initializes the grid to display resources with the SelectSingleImplicitType implicit type element.
            /// </summary>
            public virtual void InitializeMultipleSelectResultsElement()
            {
                // Multi-selection grid over the same Model.Resources node as the single-select
                // grid; IsSelectable and IsMultiSelection switch on row selection, which the
                // single grid leaves off.
                if (_grdMultipleSelectResults == null)
			    {
                    StringValueWrapper grdMultipleSelectResultsSWContent = new StringValueWrapper(@"");
                    ResourceSearchViewControllerGenerated gen = (ResourceSearchViewControllerGenerated) this;
				    gen._grdMultipleSelectResults = new MVCViewGrid("CommonBusiness.Resources.ResourceSearchView.grdMultipleSelectResults")
				    {
					    Controller = this,
                        Id = "grdMultipleSelectResults",
                        ValueNode = () => { return Model.Resources; },
                        ParentElement = _frmMainFormDivMultipleSelectResultsSection,
					    HelpText = grdMultipleSelectResultsSWContent,
					    Title = grdMultipleSelectResultsSWContent,
					    TableCssClass = @"VortalGrid",
					    IsSelectable = true,
					    IsMultiSelection = true,
				    };

                    // Same paginator setup as the single grid, but posting back to
                    // MultipleSelectResultsGoToPage, and here the gradual-bind paginator becomes
                    // active.
                    if (Model.Resources.Value != null)
                    {
                        var numberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.Resources.Value.ChildNodesCount, Model.Resources.Value.HasMoreChildNodes, _grdMultipleSelectResults);
				        numberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
				        numberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
				        numberedPaginatorGrid.PostBackTrigger.ActionName = "MultipleSelectResultsGoToPage";
				        numberedPaginatorGrid.PostBackTrigger.ControllerName = ControllerName;
				        _grdMultipleSelectResults.Paginators.Add(numberedPaginatorGrid);

                        var gradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.Resources.Value.ChildNodesCount, Model.Resources.Value.HasMoreChildNodes, _grdMultipleSelectResults);
				        gradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
				        gradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
				        gradualBindPaginatorGrid.PostBackTrigger.ActionName = "MultipleSelectResultsGoToPage";
				        gradualBindPaginatorGrid.PostBackTrigger.ControllerName = ControllerName;
				        _grdMultipleSelectResults.Paginators.Add(gradualBindPaginatorGrid);
				        _grdMultipleSelectResults.ActivePaginator = gradualBindPaginatorGrid;
                    }

                    #region Element: ThCheckHeaderColumn
                    // The check column header comes first, with empty text and 5% width; the name
                    // and type headers that follow set no width.
                    var thCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = _grdMultipleSelectResults.Id + "_thCheck",
				    Text = new StringValueWrapper(string.Empty),
				    DisplayOrderBy = false,
				    Width = new System.Web.UI.WebControls.Unit("5%"),
				};
				_grdMultipleSelectResults.HeaderColumns.Add(thCheckHeaderColumn);
                    #endregion

                #region Element: ThMSRNameColHeaderColumn
                var thMSRNameColHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Resources.ResourceSearchView.tdMSRNameColP2Gen@")
                {
                    Id = _grdMultipleSelectResults.Id + "_thMSRNameCol",
				    Text = new StringValueWrapper(@"Name"),
				    DisplayOrderBy = false,
				};
				_grdMultipleSelectResults.HeaderColumns.Add(thMSRNameColHeaderColumn);
                    #endregion

                #region Element: ThMSRTypeColHeaderColumn
                var thMSRTypeColHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Resources.ResourceSearchView.tdMSRTypeColP2Gen@")
                {
                    Id = _grdMultipleSelectResults.Id + "_thMSRTypeCol",
				    Text = new StringValueWrapper(@"Service Type"),
				    DisplayOrderBy = false,
				};
				_grdMultipleSelectResults.HeaderColumns.Add(thMSRTypeColHeaderColumn);
                    #endregion

                    // Each row gets a selection column, holding a checkbox and a hidden code,
                    // followed by the name and type columns, matching the three headers in order.
                    var gridRowCreator = new MVCViewGridRowCreator<ResourceModelValueNode>(((int rowIdxMultipleSelectResults, ResourceModelValueNode item) =>
                    {
                        var gridRow = new MVCViewGridRow(_grdMultipleSelectResults, rowIdxMultipleSelectResults)
                        {
                            Controller = this,
                        };

                        gridRow.IsVisible = _grdMultipleSelectResults.IsVisible;

                        #region Element: MSRCheckCol Column
                    var MSRCheckColColumn = new MVCViewGridColumn(gridRow)
                    {
                        Id = @"grdMultipleSelectResults_tdCheck",
					    HeaderId = @"grdMultipleSelectResults_thCheck",
					    CssClass = @"GridSelectionCell",
				    };
				    gridRow.Columns.Add(MSRCheckColColumn);

					// The checkbox id carries the row index, for example
					// "grdMultipleSelectResults_chkCheck_4", while Name is shared by all rows. A
					// box starts checked when SelectedResourceCodes has a value and one of its
					// codes equals this row's code, so codes stored before paging show as checked
					// again; with no selected codes every box starts unchecked.
					var checkColumnMSRCheckColCheckBox = new MVCViewCheckBox
					{
						Id = string.Format("grdMultipleSelectResults_chkCheck_{0}", rowIdxMultipleSelectResults),
					    IsVisible = BooleanValueWrapper.TRUE,
						Name = "grdMultipleSelectResults_chkCheck",
						IsChecked = Model.SelectedResourceCodes.HasValue && Model.SelectedResourceCodes.Value.Any(obj => obj.Value.Equals(item.Value.Code.Value)),
						Controller = this,
					};
					MSRCheckColColumn.Elements.Add(checkColumnMSRCheckColCheckBox);

                    #endregion

					// The hidden field holds the row's resource code next to the checkbox; all
					// rows share the name "grdMultipleSelectResults_hdfRowValue", so each row's
					// code appears in a posted form under that one name.
					var hiddenRowValueMSRCheckColHidden = new MVCViewHidden
					{
					    Id = string.Format("grdMultipleSelectResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMultipleSelectResults),
						Name = "grdMultipleSelectResults_hdfRowValue",
						Value = item.Value.Code,
						Controller = this,
					};
					MSRCheckColColumn.Elements.Add(hiddenRowValueMSRCheckColHidden);

                        #region Column: MSRNameColColumn
                    // The name and type columns follow the single grid's pattern but call their
                    // own virtual builders, so overriding a builder for one grid leaves the other
                    // grid unchanged.
                    var MSRNameColColumn = new MVCViewGridColumn(gridRow)
                    {
                        Id = @"grdMultipleSelectResultstd_thMSRNameCol",
					    HeaderId = @"grdMultipleSelectResults_thMSRNameCol",
				    };
				    gridRow.Columns.Add(MSRNameColColumn);

					// The name span's id embeds the row index passed here, keeping ids unique per
					// row.
					var mSRNameColP2GenMSRNameElement = InitializeMSRNameColP2GenMSRNameElement(MSRNameColColumn, item, rowIdxMultipleSelectResults);
					MSRNameColColumn.Elements.Add(mSRNameColP2GenMSRNameElement);
                        #endregion

                        #region Element: MSRTypeCol Column
                    var MSRTypeColColumn = new MVCViewGridColumn(gridRow)
                    {
                        Id = @"grdMultipleSelectResultstd_thMSRTypeCol",
					    HeaderId = @"grdMultipleSelectResults_thMSRTypeCol",
				    };
				    gridRow.Columns.Add(MSRTypeColColumn);

					var mSRTypeColP2GenMSRtypeElement = InitializeMSRTypeColP2GenMSRtypeElement(MSRTypeColColumn, item, rowIdxMultipleSelectResults);
					MSRTypeColColumn.Elements.Add(mSRTypeColP2GenMSRtypeElement);
                        #endregion

                        return gridRow;
                    }));

					// Rows come from the Model.Resources node held at this moment, passed through
					// the creator above.
					_grdMultipleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ResourceModelValueNode, ResourceModel>(Model.Resources, gridRowCreator);

					// Reassigns NodeId on the node shared with the single-select grid; this grid
					// is built after that one, so this name is the one left on the node when both
					// run.
					if (!object.ReferenceEquals(Model.Resources, null) && Model.Resources.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Resources);
						nodeIdentifier.Name = "grdMultipleSelectResults";
						Model.Resources.NodeId = nodeIdentifier;
					}
			    }
            }

            #endregion

            #region Region: MSRNameColP2Gen Elements

            /// <summary>
            /// Initializes the MSRNameColP2Gen MSRName element.
            /// </summary>
            /// <param name="mSRNameColColumn">The grid column where this element will be logically inserted.</param>
            /// <param name="item">The current ValueNode instance for this row.</param>
            /// <param name="params.rowIdxMultipleSelectResults">The attribute of the row for in which this element Will be available.</param>
            /// <returns>The element.</returns>
            public virtual MVCViewSpan InitializeMSRNameColP2GenMSRNameElement(MVCViewElement mSRNameColColumn, ResourceModelValueNode item, int rowIdxMultipleSelectResults)
            {
                // Same rules as the single grid's name span: the id is suffixed with the row
                // index, and the text is null when the item or its name has no value.
                var mSRNameColP2GenMSRNameElement = new MVCViewSpan
				{
					Controller = this,
					Id = string.Format("tdMSRNameColP2Gen_spnMSRName_{0}", rowIdxMultipleSelectResults),
					ParentElement = mSRNameColColumn,
					Text = (IValueWrapper<string>)(item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null),
				};

					if(mSRNameColP2GenMSRNameElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentencevalues = new System.Collections.Generic.List<object>();
						var spnMSRNameTextStringformatvaluewrapper = mSRNameColP2GenMSRNameElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (var _item in spnMSRNameTextStringformatvaluewrapper.Values)
						{
							sentencevalues.Add(new { document = string.Empty, value = _item.HasValue ? _item.Value : string.Empty });
						}

						mSRNameColP2GenMSRNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
					}


                return mSRNameColP2GenMSRNameElement;
            }

			/// <summary>
            /// Initializes the MSRNameColP2Gen MSRtype element.
            /// </summary>
            /// <param name="mSRTypeColColumn">The grid column where this element will be logically inserted.</param>
            /// <param name="item">The current ValueNode instance for this row.</param>
            /// <param name="params.rowIdxMultipleSelectResults">The attribute of the row for in which this element Will be available.</param>
            /// <returns>The element.</returns>
            public virtual MVCViewSpan InitializeMSRTypeColP2GenMSRtypeElement(MVCViewElement mSRTypeColColumn, ResourceModelValueNode item, int rowIdxMultipleSelectResults)
            {
                // Same screen code registration and type-based sentence code as the single grid's
                // type span; AddIfNew again prevents duplicate entries across rows.
                base.IncludedScreenCodes.AddIfNew("CommonBusiness.Resources.ResourceType");
                var mSRTypeColP2GenMSRtypeElement = new MVCViewSpan("CommonBusiness.Resources.ResourceType." + item.Value.ResourceType.Value.ToString())
				{
					Controller = this,
					Id = string.Format("tdMSRTypeColP2Gen_spnMSRtype_{0}", rowIdxMultipleSelectResults),
					ParentElement = mSRTypeColColumn,
					Text = (IValueWrapper<string>)(item.HasValue && item.Value.ResourceType.HasValue ? item.Value.ResourceType : null),
				};

					if(mSRTypeColP2GenMSRtypeElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentencevalues = new System.Collections.Generic.List<object>();
						var spnMSRtypeTextStringformatvaluewrapper = mSRTypeColP2GenMSRtypeElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (var _item in spnMSRtypeTextStringformatvaluewrapper.Values)
						{
							sentencevalues.Add(new { document = string.Empty, value = _item.HasValue ? _item.Value : string.Empty });
						}

						mSRTypeColP2GenMSRtypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
					}


                return mSRTypeColP2GenMSRtypeElement;
            }
			#endregion


        /// <summary>
        /// Initializes the d i v containing the multiple resource selection select element.
        /// </summary>
        public virtual void InitializeMainFormMultipleSelectResultsSectionSelectButtonElement()
        {
            // Button line below the multiple-select grid, with CssClass "VortalButtonLine",
            // holding only the Select button.
            if (_frmMainFormDivMultipleSelectResultsSectionDivSelectButton == null)
			{
				_frmMainFormDivMultipleSelectResultsSectionDivSelectButton = new MVCViewDiv
				{
					Controller = this,
                    Id = "frmMainForm_divMultipleSelectResultsSection_divSelectButton",
                    ParentElement = _frmMainFormDivMultipleSelectResultsSection,
					CssClass = "VortalButtonLine",
				    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

                InitializeSelectGenElement();
                _frmMainFormDivMultipleSelectResultsSectionDivSelectButton.ChildElements.Add(_btnSelectGen);
            }
        }

            #region Region: BtnSelectGenButton

            /// <summary>
            /// Initializes the button to select multiple resources element.
            /// </summary>
            public virtual void InitializeSelectGenElement()
            {
                if (_btnSelectGen == null)
			    {
                    StringValueWrapper btnSelectGenSWContent = new StringValueWrapper(@"Select");
				    // Select button of the multiple-selection section; text, help and title share
				    // one "Select" wrapper.
				    _btnSelectGen = new MVCViewButton("CommonBusiness.Resources.ResourceSearchView.btnSelectGen")
				    {
					    Controller = this,
                        Id = "btnSelectGen",
                        Name = "btnSelectGen",
                        ParentElement = _frmMainFormDivMultipleSelectResultsSectionDivSelectButton,
						Text = btnSelectGenSWContent,
					    HelpText = btnSelectGenSWContent,
					    Title = btnSelectGenSWContent,
				    };

					if (_btnSelectGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentencevalues = new System.Collections.Generic.List<object>();
						
                        var btnSelectGenTextStringformatvaluewrapper = _btnSelectGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (var item in btnSelectGenTextStringformatvaluewrapper.Values)
						{
							sentencevalues.Add(new { document = string.Empty, value = item.HasValue ? item.Value : string.Empty });
						}

                        _btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
					}

                    #region MVCTrigger BtnSelectGenOnClickTrigger (action=CallAction)

				    // Ajax GET to SelectMultiple in the Resources area, blocking the form; unlike
				    // the search and select-single triggers, no arguments are attached.
				    var BtnSelectGenOnClickTrigger = new MVCViewElementCallActionTrigger()
				    {
				        PageId = "66001050",
				        AreaName = AREA_NAME,
				        ControllerName = "ResourceSearchView",
				        ActionName = "SelectMultiple",
				        UseAjax = true,
				        BlockForm = true,
				        Method = HttpVerbs.Get,
				    };

				    // Uses the "ResourceSearchView.SelectMultiple" key for the button's service
				    // action configuration.
				    GetServiceActionConfiguration(new string[] { "ResourceSearchView.SelectMultiple" }, _btnSelectGen);

				    _btnSelectGen.OnClick.Add(BtnSelectGenOnClickTrigger);

                    #endregion
                }
            }

            #endregion
        #endregion

        /// <summary>
        /// Initializes the view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements first, then this screen's tree, then the after-initialize hook, so
            // overrides of the hook find every field set by the builders.
            base.InitializeElements();
            InitializeMainFormElement();
            base.OnAfterInitializeElements();
        }
        
        #endregion

        #region Region: Element Placeholders

        /// <summary>
        /// Initialize perspective dependent placeholders for values.
        /// </summary>
        /// <param name="key">Placeholder key.</param>
        /// <param name="element">Element.</param>
        /// <returns>Default value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Returns null for any key other than "SearchTitle", for the Default perspective, and
            // for a null perspective, which matches no case. Single returns "Select Resource" and,
            // when an element is given, sets its sentence code to the Single_SearchTitle code;
            // Multiple does the same with "Select Resources" and the Multiple code.
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ResourceSearchViewPerspectiveEnum.Single:
                    if (key == "SearchTitle")
                    {
                        value = new StringValueWrapper("Select Resource");
                        if (element != null)
                        {
                            element.SetSentenceCode("CommonBusiness.Resources.ResourceSearchView.Single_SearchTitle");
                        }
                    }
                    break;
                case ResourceSearchViewPerspectiveEnum.Multiple:
                    if (key == "SearchTitle")
                    {
                        value = new StringValueWrapper("Select Resources");
                        if (element != null)
                        {
                            element.SetSentenceCode("CommonBusiness.Resources.ResourceSearchView.Multiple_SearchTitle");
                        }
                    }
                    break;
                case ResourceSearchViewPerspectiveEnum.Default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Initialize perspective dependent placeholders for help texts.
        /// </summary>
        /// <param name="key">Placeholder key.</param>
        /// <returns>Default value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Both Single and Multiple give an empty help text for "SearchTitle"; Default, a null
            // perspective or any other key give null.
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ResourceSearchViewPerspectiveEnum.Single:
                    if (key == "SearchTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ResourceSearchViewPerspectiveEnum.Multiple:
                    if (key == "SearchTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ResourceSearchViewPerspectiveEnum.Default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Initialize perspective dependent placeholders for tool tip.
        /// </summary>
        /// <param name="key">Placeholder key.</param>
        /// <returns>Default value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same shape as the help text method: an empty tooltip for Single and Multiple with
            // the "SearchTitle" key, null in every other case.
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ResourceSearchViewPerspectiveEnum.Single:
                    if (key == "SearchTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ResourceSearchViewPerspectiveEnum.Multiple:
                    if (key == "SearchTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ResourceSearchViewPerspectiveEnum.Default:
                    break;
            }
            return value;
        }

        #endregion

        #region Region: CleanElements

        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling the fields makes the next InitializeElements rebuild each element reset
            // here, since every builder checks its field for null before creating anything.
            _frmMainForm = null;
            _frmMainFormFdsSearchSectionFieldSet = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
            _lblSearchInputTextLabel = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
            _txtSearchInputText = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
            _divMainButtons = null;
            _btnCancel = null;
            _btnSearch = null;
            _frmMainFormDivSingleSelectResultsSection = null;
            _frmMainFormDivMultipleSelectResultsSection = null;
            _frmMainFormDivMultipleSelectResultsSectionDivSelectButton = null;
            _btnSelectGen = null;
        }

        #endregion

        #region Region: Model Initialization

        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Updates the model from MainForm form.
        /// </summary>
        /// <param name="frmData">Form collection instance.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates ReferenceData norm from the inputs in the view.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Updates the norm from the local view extensible attributes.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Creates a new instance of the model.
        /// </summary>
        /// <returns>A new instance that represents the view's model</returns>
        protected override ResourceSearchViewModel CreateModel()
        {
            // New models start with the Single init action and the perspective held in
            // _currentPerspective, which stays null unless a GoToPage action set it from the
            // request.
            return new ResourceSearchViewModel(ResourceSearchViewInitActionEnum.Single, _currentPerspective);
        }

        /// <summary>
        /// Action method for view Single
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Single()
        {
            // With model storage enabled, a fresh model replaces any stored one. The before and
            // after instantiation hooks surround its creation, and attributes and then defaults
            // are applied in that order.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new ResourceSearchViewModel(ResourceSearchViewInitActionEnum.Single, _currentPerspective);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            ActionResult result = new EmptyResult();
            // The credit check comes first. Without credits nothing else runs: an
            // insufficient-credits message is added, and only non-Ajax requests get the rebuilt
            // view, while Ajax requests get the EmptyResult.
            if (HasCreditsToPerformAction("ResourceSearchView.Single"))
            {  
                // If the before-action hook refuses, SingleInternal is skipped and the failure
                // message is followed by the same Ajax and non-Ajax handling as the credit
                // failure.
                if (ExecuteBeforeActionMetaAction("Single"))
                {
                    result = SingleInternal();
                    
                    ExecuteAfterActionMetaAction("Single");
                    // Credit is charged only after the after-action hook and only when the action
                    // reports success. The key is ScreenCode plus ".ResourceSearchView.Single",
                    // giving
                    // "CommonBusiness.Resources.ResourceSearchView.ResourceSearchView.Single".
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ResourceSearchView.Single", "ResourceSearchView", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Single");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built here because the internal method, which normally
                        // builds them, never ran on this path.
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            // Stays an EmptyResult only for Ajax requests whose credit or before-hook check
            // failed; every other path replaces it.
            return result;
        }
        
        /// <summary> 
        /// Range to perform Single logic.
        /// </summary>
        /// <returns>An ActionResult that represents the resulting view.</returns>
        protected virtual ActionResult SingleInternal()
        {
            // InitModel loads the data; if that started a redirect, the method returns an
            // EmptyResult and skips building elements and the view.
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements lets a caller skip element and view-action setup while
            // still returning the view with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }

        ///<summary>
        /// Gets the correct single hyper link for this screen.
        ///</summary>
        ///<returns>The hyper link for this screen.</returns>
        protected virtual string GetSingleHyperLink()
        {
            // Builds a relative link. With the Multiple perspective it gives
            // "Resources/ResourceSearchView/Single?Perspective=Multiple"; a null perspective
            // formats as an empty value, giving
            // "Resources/ResourceSearchView/Single?Perspective=".
            StringBuilder builder = new StringBuilder();
            builder.Append("Resources/ResourceSearchView/Single");

            // Append standard initParam: Perspective
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return builder.ToString();
        }

        /// <summary>
        /// Gets the correct hyperlink for this screen.
        /// </summary>
        /// <returns>The hyper link for this screen.</returns>
        protected override string GetHyperLink()
        {
            // Only models created with the Single init action get a link; a null model or any
            // other init action yields null.
            string hyperLink = null;

            if (Model != null)
            {
                if (Model.InitAction == ResourceSearchViewInitActionEnum.Single)
                {
                    hyperLink = GetSingleHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// Gets the unique identifier for this screen.
        /// </summary>
        /// <returns>The PDI of this screen.</returns>
        protected override string GetPageId()
        {
            // A null model and the Default perspective share one page id, while Single and
            // Multiple each have their own. A non-null model whose perspective is null matches no
            // branch and returns null.
            string pageId = null;

            if (Model!= null)
            {
                if (Model.CurrentPerspective == ResourceSearchViewPerspectiveEnum.Default)
                {
                    pageId = "66001050";
                }
                else if (Model.CurrentPerspective == ResourceSearchViewPerspectiveEnum.Single)
                {
                    pageId = "66001069";
                } 
                else if (Model.CurrentPerspective == ResourceSearchViewPerspectiveEnum.Multiple)
                {
                    pageId = "66001078";
                }
            } 
            else 
            {
                pageId = "66001050";
            }

            return pageId;
        }

        /// <summary>
        /// Gets the package that this screen is a part of.
        /// </summary>
        /// <returns>The package of this release.</returns>
        protected override string GetPackageId() 
        {
            // Mirrors GetPageId with a "resources." prefix, except that a null model returns null
            // instead of the default package.
            string page = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == ResourceSearchViewPerspectiveEnum.Default)
                {
                    page = "resources.66001050";
                }
                else if (Model.CurrentPerspective == ResourceSearchViewPerspectiveEnum.Single)
                {
                    page = "resources.66001069";
                } 
                else if (Model.CurrentPerspective == ResourceSearchViewPerspectiveEnum.Multiple)
                {
                    page = "resources.66001078";
                }
            }

            return page;
        }

        #endregion
        #region Region: UA Method: SelectSingle

        /// <summary>
        /// Ua method which handles SelectSingle events.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectSingle(string resourceCode)
        {
            // The argument is stored before the storage check, so the hooks and
            // SelectSingleInternal can read it even when model storage is disabled.
            _selectSingleResourceCode = resourceCode;

            // With model storage on, bound-argument processing runs first and the current context
            // URL is updated after it.
            if (ModelStorageEnabled)
            {
                ProcessSelectSingleBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Same credit, hook and crediting sequence as Single, keyed
            // "ResourceSearchView.SelectSingle".
            if (HasCreditsToPerformAction("ResourceSearchView.SelectSingle"))
            {  
                if (ExecuteBeforeActionMetaAction("SelectSingle"))
                {
                    result = SelectSingleInternal();
                    
                    ExecuteAfterActionMetaAction("SelectSingle");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ResourceSearchView.SelectSingle", "ResourceSearchView", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectSingle");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            // Failure paths render the view only for non-Ajax requests; Ajax callers whose checks
            // failed receive an empty response.
            return result;
        }
        
        /// <summary> 
        /// Range to perform SelectSingle logic.
        /// </summary>
        /// <returns>An ActionResult that represents the resulting view.</returns>
        protected virtual ActionResult SelectSingleInternal()
        {
            // Rebuilds elements and view actions and returns the view; this implementation does
            // not read SelectSingleResourceCode or change the model.
            InitializeElements();
            InitializeViewActions();

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Processes SelectSingle bounded arguments.
        /// </summary>
        protected virtual void ProcessSelectSingleBoundArguments()
        {
        }
        #endregion

        #region Region: UA Method: Search

        /// <summary>
        /// Ua method which handles Search events.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string resourceName)
        {
            // Stores the search text before anything else; with model storage on,
            // ProcessSearchBoundArguments runs next and then the context URL is updated.
            _searchResourceName = resourceName;

            if (ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Same credit, hook and crediting sequence as Single, keyed
            // "ResourceSearchView.Search".
            if (HasCreditsToPerformAction("ResourceSearchView.Search"))
            {  
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    result = SearchInternal();
                    
                    ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ResourceSearchView.Search", "ResourceSearchView", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary> 
        /// Range to perform Search logic.
        /// </summary>
        /// <returns>An ActionResult that represents the resulting view.</returns>
        protected virtual ActionResult SearchInternal()
        {
            // Like SelectSingleInternal, it re-renders the view without querying anything itself;
            // SearchResourceName is not read here.
            InitializeElements();
            InitializeViewActions();

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Processes Search bounded arguments.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }
        #endregion

        #region Region: UA Method: Cancel

        /// <summary>
        /// Ua method which handles Cancel events.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel has no arguments and no model-storage step, so it goes straight to the credit
            // check.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ResourceSearchView.Cancel"))
            {  
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // Only on this path is the modal closed; the credit and hook failure paths
                    // render the view for non-Ajax requests instead.
                    result = CancelInternal();
                    
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ResourceSearchView.Cancel", "ResourceSearchView", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary> 
        /// Range to perform Cancel logic.
        /// </summary>
        /// <returns>An ActionResult that represents the resulting view.</returns>
        protected virtual ActionResult CancelInternal()
        {
            // Returns the base class's modal-closing result instead of rendering the view.
            return CloseModal();
        }
        #endregion
        #region Region: UA Method: SingleSelectResultsGoToPage
        /// <summary>
        /// Ua method which handles SingleSelectResultsGoToPage events.
        /// </summary>
        /// <param name="startIdx">Start index for paginator.</param>
        /// <param name="endIdx">End index for paginator.</param>
        /// <param name="pageNumber">Page number for paginator.</param> 
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SingleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, ResourceSearchViewPerspectiveEnum? currentPerspective, ResourceSearchViewInitActionEnum? currentInitAction)
        {
            // Default model saving code (not generated in services for pages)
            if(!ModelStorageEnabled && Model == null)
            {
                // The model is rebuilt only when storage is off and no model exists. The posted
                // perspective is stored so a newly created model uses it, and
                // AvoidCallingInitTransaction makes InitModelInternal skip the service call if it
                // runs.
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                base.InitializeModel(false, null, null);
            }
            

            // Call the inner method for more processing.
            return SingleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        /// <summary>
        /// Performs SingleSelectResultsGoToPage logic.
        /// </summary>
        /// <param name="startIdx">Start index for paginator.</param>
        /// <param name="endIdx">End index for paginator.</param>
        /// <param name="pageNumber">Page number for paginator.</param>
        /// <returns>An ActionResult that represents the resulting view.</returns>
        /// <exception cref="NotImplementedException">If this method is not implemented (since slceGrid element does not exist).</exception>
        protected virtual ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Region: UA Method: SingleSelectResultsOrderBy
        /// <summary>
        /// Ua method which handles SingleSelectResultsOrderBy events.
        /// </summary>
        /// <param name="columnId">Column Id to order by.</param>
        /// <param name="sort">Sort direction.</param> 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SingleSelectResultsOrderBy(string columnId, string sort)
        {
            // Forwards straight to the virtual method, which by default returns an EmptyResult, so
            // ordering produces no output unless a derived controller overrides it.
            return SingleSelectResultsOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Performs SingleSelectResultsOrderBy logic.
        /// </summary>
        /// <param name="columnId">Column Id to order by.</param>
        /// <param name="sort">Sort direction.</param>
        /// <returns>An ActionResult that represents the resulting view.</returns>
        protected virtual ActionResult SingleSelectResultsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion

        #region Region: UA Method: MultipleSelectResultsGoToPage
        /// <summary>
        /// Ua method which handles MultipleSelectResultsGoToPage events.
        /// </summary>
        /// <param name="startIdx">Start index for paginator.</param>
        /// <param name="endIdx">End index for paginator.</param>
        /// <param name="pageNumber">Page number for paginator.</param> 
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MultipleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, ResourceSearchViewPerspectiveEnum? currentPerspective, ResourceSearchViewInitActionEnum? currentInitAction, string grdMultipleSelectResultsSelection)
        {
            // Default model saving code (not generated in services for pages)
            if(!ModelStorageEnabled && Model == null)
            {
                // Same rebuild as the single-select paging action: the posted perspective is kept
                // and the init service call is suppressed.
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                base.InitializeModel(false, null, null);
            }
            // The posted selection string is parsed and stored in SelectedResourceCodes before
            // paging, so the checkboxes on the next page can show codes chosen on earlier pages.
            Model.SelectedResourceCodes.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));
            

            // Call the inner method for more processing.
            return MultipleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        /// <summary>
        /// Performs MultipleSelectResultsGoToPage logic.
        /// </summary>
        /// <param name="startIdx">Start index for paginator.</param>
        /// <param name="endIdx">End index for paginator.</param>
        /// <param name="pageNumber">Page number for paginator.</param>
        /// <returns>An ActionResult that represents the resulting view.</returns>
        /// <exception cref="NotImplementedException">If this method is not implemented (since slceGrid element does not exist).</exception>
        protected virtual ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Region: UA Method: MultipleSelectResultsOrderBy
        /// <summary>
        /// Ua method which handles MultipleSelectResultsOrderBy events.
        /// </summary>
        /// <param name="columnId">Column Id to order by.</param>
        /// <param name="sort">Sort direction.</param> 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MultipleSelectResultsOrderBy(string columnId, string sort, string grdMultipleSelectResultsSelection)
        {
            // The selection string is passed through unchanged; the default internal method
            // ignores it and all other arguments.
            return MultipleSelectResultsOrderByInternal(columnId, sort, grdMultipleSelectResultsSelection);
        }
        
        /// <summary>
        /// Performs MultipleSelectResultsOrderBy logic.
        /// </summary>
        /// <param name="columnId">Column Id to order by.</param>
        /// <param name="sort">Sort direction.</param>
        /// <returns>An ActionResult that represents the resulting view.</returns>
        protected virtual ActionResult MultipleSelectResultsOrderByInternal(string columnId, string sort, string grdMultipleSelectResultsSelection)
        {
            return new EmptyResult();
        }
        #endregion


        // MODEL INIT BEGIN ***********************************************************
        /// <summary>
        /// Internal logic for model init.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the flag is set, the service is not called at all and the model keeps whatever
            // values it already had.
            if (!AvoidCallingInitTransaction) 
            {
                var response = default(InitResourceSearchViewModelResponseMessage);
                // The client is created for this call and disposed by the using block right after
                // the response arrives. FillInitModelRequestMessage runs between building the
                // request from CurrentUserContext and sending it, so overrides can add request
                // data.
                using (var client = new ResourcesServiceClient())
                {
                    var request = new InitResourceSearchViewModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitResourceSearchViewModel(request);
                }
                
                // FillModel runs after the client is disposed; afterwards the page name is set
                // from the screen label, with "Resource Selection" passed as the default text.
                FillModel(response);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Resource Selection"));
            }
        }
        
        /// <summary>
        /// Fills the model fields obtained from the InitResourceSearchViewModel service endpoint.
        /// </summary>
        /// <param name="resp">The response message from the service call.</param>
        protected virtual void FillModel(InitResourceSearchViewModelResponseMessage resp)
        {
            // Each response field is copied only when present, and lists also need at least one
            // entry, so an empty Resources list leaves the model's existing Resources untouched;
            // Value and OriginalValue are set together.
            if (resp.Resources != null && resp.Resources.Count > 0)
            {
                // The adapter receives the current value and the response list, and its result
                // becomes both Value and OriginalValue.
                Model.Resources.Value = ResourcesModelsAdapter.Transform(Model.Resources.Value, resp.Resources);
                Model.Resources.OriginalValue = Model.Resources.Value;
            }
            if (resp.AllResources != null && resp.AllResources.Count > 0)
            {
                Model.AllResources.Value = ResourcesModelsAdapter.Transform(Model.AllResources.Value, resp.AllResources);
                Model.AllResources.OriginalValue = Model.AllResources.Value;
            }
            if (resp.SelectedResourceCode != null)
            {
                Model.SelectedResourceCode.Value = resp.SelectedResourceCode;
                Model.SelectedResourceCode.OriginalValue = Model.SelectedResourceCode.Value;
            }
            if (resp.SelectedResourceCodes != null && resp.SelectedResourceCodes.Count > 0)
            {
                // A new node is created and OriginalValue is set from Value before the loop; then
                // each response code is added as a child string node, so codes "A" and "B" give
                // two children.
                Model.SelectedResourceCodes.Value = new NodeBase<StringValueNode>();
                Model.SelectedResourceCodes.OriginalValue = Model.SelectedResourceCodes.Value;
                foreach (var item in resp.SelectedResourceCodes.Items)
                {
                    Model.SelectedResourceCodes.Value.AddChildNode(new StringValueNode(item));
                }
            }
            // The paging indexes and page number are copied independently, so a response with only
            // StartIndex leaves EndIndex and PageNumber as they were.
            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            // The base hook runs once all present fields have been copied.
            base.OnAfterFillModel();
        }

        /// <summary>
        /// Fills the input request message for the InitResourceSearchViewModel service attribute.
        /// </summary>
        /// <param name="req">The request message object.</param>
        protected virtual void FillInitModelRequestMessage(InitResourceSearchViewModelRequestMessage req)
        {
        }
        

        // MODEL INIT END *************************************************************
    }
}
