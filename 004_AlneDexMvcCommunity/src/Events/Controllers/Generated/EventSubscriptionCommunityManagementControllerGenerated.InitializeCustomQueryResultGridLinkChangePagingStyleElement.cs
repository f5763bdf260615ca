/*
 * Builds, on first call, parts of this controller's view-element tree and keeps each piece in its
 * own controller field. One piece is a link inside the custom query result grid that posts a
 * paging-style change back to this controller. Another is a one-cell separator row in the middle
 * form table, and a third is the bottom row of the main table, which holds a LinksContainer table
 * with a row of five cells. Each initializer does nothing if its field is already set, so repeated
 * calls keep the first instance. A parent initializer assigns its own field, creates an empty
 * collection, calls the child initializer and then adds the child field. That order lets each
 * child read its ParentElement from the parent field just assigned.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>
    {
        /// <summary>
        /// Initializes 'grdCustomQueryResultGrid_lnkLinkChangePagingStyle' element of the controller
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // Prevent default element initialization if the element is already generated
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // Constantization of the text
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text_10 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                // The key passed to the constructor ends with the same text as Id, prefixed by the
                // area and controller path. IsVisible and OpenInNewWindow are delegate wrappers
                // that return the constants true and false. The single text_10 wrapper is shared
                // by HelpText, Title and Text, so all three show the same string. ParentElement
                // takes whatever _grdCustomQueryResultGrid holds at this moment. If the grid
                // initializer has not run yet, the link's parent stays null, because this field is
                // never rebuilt once set.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return true; }),
                    ParentElement = this._grdCustomQueryResultGrid,
                    // Set text value
                    HelpText = text_10,
                    Title = text_10, 
                    Text = text_10,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => { return false; })
                };

                // Generate sentence separation variables when applicable
                if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // This branch runs only when Text holds a StringFormatValueWrapper. It
                    // collects one entry per format value, each an anonymous object whose Key is
                    // always an empty string.
                    List<object> list = new List<object>();
                    // The "is" test above means this "as" cast reads the same Text property as a
                    // StringFormatValueWrapper, so Values can be enumerated.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // A value with no HasValue becomes an empty string rather than being skipped.
                    // For example, Values holding "3" and an unset wrapper give
                    // [{Key:"",Value:"3"},{Key:"",Value:""}], so positions in the list still match
                    // positions in the format.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                        list.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues attribute of the link. Writing it again
                    // replaces any earlier value under that key.
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }

                // Register a trigger
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add( new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
			        AreaName = AREA_NAME,
			        ControllerName = "EventSubscriptionCommunityManagement", 
			        ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
			        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
			        { 
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // The click trigger posts by Ajax to the ChangePagingStyle action of
                            // EventSubscriptionCommunityManagement in AREA_NAME, with BlockForm
                            // set. The StringValueWrapper arguments call ToString on Model values
                            // now, so they freeze the model state at initialization, and Model
                            // must not be null here. The form-element arguments hold lambdas, so
                            // their fields are read only when the lambda runs and may be set after
                            // this method. displayAdvancedParams passes the jQuery visibility test
                            // as literal text with AvoidCommas and AvoidEncode set, unlike the
                            // other arguments. orderParam reads SearchCriteria.Value, so
                            // SearchCriteria must have a value.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced }
					    },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
                        },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                        },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                        },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
					        {
						        AvoidCommas = true
					        },
					        AvoidEncode = true
				        },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._txtName }
					    },
                        new MVCViewArgument()
                        {
                            Name = "eventName",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._txtEventName }
					    },
                        new MVCViewArgument()
                        {
                            Name = "description",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._txtDescription }
					    },
                        new MVCViewArgument()
                        {
                            Name = "jobType",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._selJobType }
					    },
                        new MVCViewArgument()
                        {
                            Name = "beginDate",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._dtmbBeginDate }
					    },
                        new MVCViewArgument()
                        {
                            Name = "endDate",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._dtmbEndDate }
					    },
                        new MVCViewArgument()
                        {
                            Name = "state",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._selState }
					    }
			        }
		        });

                // This call runs last, after the trigger is registered, so it receives the fully
                // built link. Its key joins the controller name and the action name with a dot,
                // matching the ControllerName and ActionName given to the trigger.
                base.GetServiceActionConfiguration(new string[] { "EventSubscriptionCommunityManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Initializes child element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2' of the 'tblMainTable_trRowMiddle_tdCell1_tblForm' element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Prevent default element initialization if the element is already generated
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // Initialize element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm, 
                };
                // Initialize element collection
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Initialize child 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1' element
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // The separator cell is built with its ParentElement read from the row field
                // assigned above. Calling the cell initializer before the row is assigned would
                // leave that parent null. If the cell field was already set, the initializer skips
                // and the existing cell is added with its earlier parent. This cell, styled
                // "FormSeparator", is the row's only cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Initializes child element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1' of the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2' element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // Prevent default element initialization if the element is already generated
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // Initialize element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2, 
                };
            }
        }

        /// <summary>
        /// Initializes child element 'tblMainTable_trRowBottom' of the 'tblMainTable' element
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Prevent default element initialization if the element is already generated
            if (this._tblMainTableTrRowBottom == null)
            {
                // Initialize element
                this._tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable, 
                };
                // Initialize element collection
                this._tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Initialize child 'tblMainTable_trRowBottom_tdCell1' element
                this.InitializeMainTableRowBottomCell1Element();
                // The bottom row gets exactly one cell. The cell initializer reads
                // _tblMainTableTrRowBottom as its parent, so that field must be assigned before
                // the call above, as it is a few lines earlier.
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Initializes child element 'tblMainTable_trRowBottom_tdCell1' of the 'tblMainTable_trRowBottom' element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // Prevent default element initialization if the element is already generated
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                // Initialize element
                this._tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom, 
                };
                // Initialize element collection
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initialize child 'tblMainTable_trRowBottom_tdCell1_tblForm' element
                this.InitializeMainTableRowBottomCell1FormElement();
                // Unlike rows, which use a Cells collection, the cell holds its content in
                // ChildElements. Its only child is the LinksContainer table built by the call
                // above, whose ParentElement is this cell.
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Initializes child element 'tblMainTable_trRowBottom_tdCell1_tblForm' of the 'tblMainTable_trRowBottom_tdCell1' element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            // Prevent default element initialization if the element is already generated
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // Initialize element
                this._tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer", 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1, 
                };
                // Initialize element collection
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initialize child 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes' element
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                // The LinksContainer table also keeps its row in ChildElements rather than a row
                // collection. The trBoxes row is its single child, and that row's initializer adds
                // five cells in a fixed order.
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Initializes child element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes' of the 'tblMainTable_trRowBottom_tdCell1_tblForm' element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // Prevent default element initialization if the element is already generated
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // Initialize element
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm, 
                };
                // Initialize element collection
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Initialize child 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell' element
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                // Cells render in the order they are added: box options first, then a separator,
                // folders, a second separator and tools. The box options cell is created by the
                // call above and appended at index 0.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                // Initialize child 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1' element
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                // The first separator cell goes at index 1, between the options and folders cells.
                // Changing the order of these Add calls changes the column order of the row.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                // Initialize child 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell' element
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                // The box folders cell goes at index 2, the middle of the five cells, with a
                // separator on each side.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                // Initialize child 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2' element
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                // The second separator cell goes at index 3, between the folders and tools cells.
                // It has its own initializer and field, so it is a separate element from the first
                // separator.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                // Initialize child 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell' element
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                // The box tools cell goes last, at index 4. Because the whole block runs only
                // while the row field is null, these five Add calls happen once, and repeated
                // calls add no duplicate cells.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

    }
}
