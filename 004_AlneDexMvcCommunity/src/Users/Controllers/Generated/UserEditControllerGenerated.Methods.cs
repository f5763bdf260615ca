/*
 * Builds part of the user edit page's tree of view elements: a Cancel link for each row of the
 * membership grid, and several elements of the main form. These include a script element, a
 * picture table that holds the user's photo zone and a Change Picture button, and the third row of
 * the main table. Each main-form Initialize method builds its element once, caching it in a field
 * and skipping the work while that field is non-null. Each one sets the element's parent, then
 * calls the child's Initialize method before adding the child, so calling a top method builds the
 * whole subtree from the top down. The Cancel link is not cached: each call returns a new link
 * tied to one grid row.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated 
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.LayoutElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Proxies;
    using Fenlalio.ReferenceData.Services.Contracts;
    
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Archive.Contracts;
    
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Users.Models;
    
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
    {
        #region Methods
        /// <summary>
        /// Factory method for building the MVCViewLink identified by lnklinkCancel in MembershipGridGridTemplate
        /// </summary>
        /// <param name="colLinkCancelColumn">The parent element for the createdMVCViewLink. Can be used for adding attributes and path and other.</param>
        /// <param name="item">The node that need for the creation of the ValueNodes. Note this implementation of the item cannot be used for determining the row. For this purpose use the other implementations.</param>
        /// <param name="rowIdxMembershipGrid">The row index of the item that is being processed</param>
        /// <returns>The created MVCViewLink</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializelinkCancelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement colLinkCancelColumn, AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModelValueNode item, int rowIdxMembershipGrid)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same caption.
            StringValueWrapper value = new StringValueWrapper("Cancel");
            // The Id carries the row index, so row 3 gets "lnklinkCancel_3" and each row's link is
            // distinct. The visibility test is passed as a delegate, so it is not evaluated here.
            // It hides the link once the row's membership state equals Canceled. If the state is
            // null, object.Equals returns false and the link stays visible.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.UserEdit.lnklinkCancel@")
            {
                Controller = this, Id = string.Format("lnklinkCancel_{0}", rowIdxMembershipGrid), IsVisible = new DelegateValueWrapper<bool?>(
                delegate { return !object.Equals(item.Value.MembershipState.Value, Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Canceled); }), ParentElement = colLinkCancelColumn, HelpText = value, Title = value, Text = value, OpenInNewWindow = new DelegateValueWrapper<bool>(
                delegate { return false; })
            };
            // Sentence values are emitted only when the text is a format wrapper. A plain string
            // wrapper skips this block.
            if (retVal.Text is StringFormatValueWrapper)
            {
                // Each format sub-value becomes an object with an empty Value and its text, or an
                // empty string when the sub-value has no value. For example, sub-values "a" and a
                // missing one give [{Value:"",Text:"a"},{Value:"",Text:""}].
                List<object> objectsArray = new List<object>();
                StringFormatValueWrapper wrapper = retVal.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> subValue in wrapper.Values)
                {
                    objectsArray.Add(new
                    {
                        Value = string.Empty, 
						Text = subValue.HasValue? subValue.Value : string.Empty
                    
                    });
                }
                // The list is serialized into a data attribute so the page receives the parts of
                // the format text.
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objectsArray);
            }
            // On click, the link calls the CancelMembership action of this controller through Ajax
            // with GET, and the form is blocked while the call runs.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger trigger9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
            trigger9.AreaName = AREA_NAME;
            trigger9.ControllerName = "UserEdit";
            trigger9.ActionName = "CancelMembership";
            trigger9.UseAjax = true;
            trigger9.BlockForm = true;
            trigger9.Method = System.Web.Mvc.HttpVerbs.Get;
            // The row's membership and company ids are read from the item now, at build time, and
            // passed as arguments. Each row's link therefore targets its own membership.
            trigger9.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "membershipID", Value = item.Value.MembershipID}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "companyId", Value = item.Value.CompanyId}});
            // The trigger is added to the click list, which keeps any triggers already on it.
            retVal.OnClick.Add(trigger9);
            // Passes the link to the configuration lookup along with the name of the action its
            // click reaches.
            this.GetServiceActionConfiguration(new string[] {
                        "UserEdit.CancelMembership"}, retVal);
            return retVal;
        }
        /// <summary>
        /// Factory method for building MVCViewScript identified by scrRemoveInvalidCallingCodes in MainForm
        /// </summary>
        public virtual void InitializeRemoveInvalidCallingCodesElement()
        {
            // The script element is created only on the first call; later calls leave the cached
            // element unchanged.
            if ((this._scrRemoveInvalidCallingCodes == null))
            {
                this._scrRemoveInvalidCallingCodes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript()
                        {
                            Controller = this, Id = "scrRemoveInvalidCallingCodes", ParentElement = _tdcell1234};
                // The attribute key and value are both wrapped strings. The element is marked as a
                // JavaScript script.
                this._scrRemoveInvalidCallingCodes.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            }
        }
        /// <summary>
        /// Factory method for building the MVCViewTableCell identified by tdcell312 in MainForm
        /// </summary>
        public virtual void InitializerowFirstcell312Element()
        {
            // Built once; later calls reuse the cached cell and its children.
            if ((this._trrowFirstTdcell312 == null))
            {
                this._trrowFirstTdcell312 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                        {
                            Controller = this, Id = "trrowFirst_tdcell312", CssClass = "AlignTop", ParentElement = _trrowFirst};
                // The child collection is created before any child is added to it.
                this._trrowFirstTdcell312.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The picture table field is assigned only by its own Initialize method, so that
                // call must come before the field is added.
                this.InitializePictureTableElement();
                this._trrowFirstTdcell312.ChildElements.Add(this._tblPictureTable);
            }
        }
        /// <summary>
        /// Factory method for building the table with structure and data the element identified by PictureTable in MainForm
        /// </summary>
        public virtual void InitializePictureTableElement()
        {
            // Built once. The rows below are attached only on that first build.
            if ((this._tblPictureTable == null))
            {
                // The visibility delegate compares the model's current perspective with Update
                // each time it is invoked. The picture table is therefore shown only while the
                // user is being updated, not at construction time.
                this._tblPictureTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                        {
                            Controller = this, Id = "tblPictureTable", IsVisible = new DelegateValueWrapper<bool?>(
                    delegate
                    {
                        return object.Equals((base.Model.CurrentPerspective), UserEditPerspectiveEnum.Update);
                    }), ParentElement = _trrowFirstTdcell312};
                this._tblPictureTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in order: the photo row first, then the button row, which
                // fixes their order in the table.
                this.InitializeRowPicTableElement();
                this._tblPictureTable.ChildElements.Add(this._trRowPicTable);
                this.InitializeRowPicTable1Element();
                this._tblPictureTable.ChildElements.Add(this._trRowPicTable1);
            }
        }
        /// <summary>
        /// Factory method for building the MVCViewTableRow stated by the model tblPictureTableRow
        /// </summary>
        public virtual void InitializeRowPicTableElement()
        {
            if ((this._trRowPicTable == null))
            {
                // The row's parent is the picture table, so it must be built from within the
                // table's initializer or after it.
                this._trRowPicTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                        {
                            Controller = this, Id = "trRowPicTable", ParentElement = _tblPictureTable};
                // The row takes a cell collection rather than a child element collection.
                this._trRowPicTable.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Builds the cell before adding it, because the cell field stays null until its
                // initializer runs.
                this.InitializeCellPicTableElement();
                this._trRowPicTable.Cells.Add(this._tdCellPicTable);
            }
        }
        /// <summary>
        /// Factory method for building the MVCViewTableCell stated by the model tblPictureTableColumn
        /// </summary>
        public virtual void InitializeCellPicTableElement()
        {
            if ((this._tdCellPicTable == null))
            {
                // This cell holds only the photo content zone.
                this._tdCellPicTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                        {
                            Controller = this, Id = "tdCellPicTable", ParentElement = _trRowPicTable};
                this._tdCellPicTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the content zone first so a non-null element is added to the cell.
                this.InitializeCellPicTableUserImageElement();
                this._tdCellPicTable.ChildElements.Add(this._tdCellPicTableCtzUserImage);
            }
        }
        /// <summary>
        /// Factory method for building the MVCViewContentZone identified by PictureTable_UserImage in PictureTable
        /// </summary>
        public virtual void InitializeCellPicTableUserImageElement()
        {
            if ((this._tdCellPicTableCtzUserImage == null))
            {
                // The zone is a partial that loads the GetPhoto action of the business card
                // instance.
                this._tdCellPicTableCtzUserImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone()
                        {
                            Controller = this, Id = "tdCellPicTable_ctzUserImage", ParentElement = _tdCellPicTable, Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Partial, MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard", ActionName = "GetPhoto", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // The photo image and file id come from the model's current user.
                            // Language and culture are read from the current user context and
                            // wrapped now, so those two values are fixed when the zone is first
                            // built.
                            Name = "photoImage", Value = base.Model.CurrentUser.Value.UserImage}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "imageHash", Value = base.Model.CurrentUser.Value.UserPhotoFileId}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}})
                        };
                // Passes the zone to the configuration lookup with the GetPhoto action it renders.
                this.GetServiceActionConfiguration(new string[] {
                            "UserBusinessCard.GetPhoto"}, this._tdCellPicTableCtzUserImage);
            }
        }
        /// <summary>
        /// Factory method for building the MVCViewTableRow stated by the model tblPictureTableRow1
        /// </summary>
        public virtual void InitializeRowPicTable1Element()
        {
            if ((this._trRowPicTable1 == null))
            {
                // The second picture row holds the button cell beneath the photo row.
                this._trRowPicTable1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                        {
                            Controller = this, Id = "trRowPicTable1", ParentElement = _tblPictureTable};
                this._trRowPicTable1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell must be initialized before being added, since its field is set only
                // inside that initializer.
                this.InitializeCellPicTable1Element();
                this._trRowPicTable1.Cells.Add(this._tdCellPicTable1);
            }
        }
        /// <summary>
        /// Factory method for building the MVCViewTableCell stated by the model tblPictureTableColumn1
        /// </summary>
        public virtual void InitializeCellPicTable1Element()
        {
            if ((this._tdCellPicTable1 == null))
            {
                // This cell holds only the Change Picture button.
                this._tdCellPicTable1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                        {
                            Controller = this, Id = "tdCellPicTable1", ParentElement = _trRowPicTable1};
                this._tdCellPicTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the button before adding it to the cell.
                this.InitializeBtnAddPhotoElement();
                this._tdCellPicTable1.ChildElements.Add(this._btnBtnAddPhoto);
            }
        }
        /// <summary>
        /// Factory method for building the MVCViewButton identified by btnAddPhoto in PictureTable
        /// </summary>
        public virtual void InitializeBtnAddPhotoElement()
        {
            if ((this._btnBtnAddPhoto == null))
            {
                // One caption wrapper serves as help text, title and text.
                StringValueWrapper value = new StringValueWrapper("Change Picture");
                // Uses the same Update-perspective test as the picture table, so the button is
                // hidden in any other perspective even if its table shows.
                this._btnBtnAddPhoto = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.UserEdit.btnBtnAddPhoto")
                        {
                            Controller = this, Id = "btnBtnAddPhoto", IsVisible = new DelegateValueWrapper<bool?>(
                    delegate
                    {
                        return object.Equals((base.Model.CurrentPerspective), UserEditPerspectiveEnum.Update);
                    }), ParentElement = _tdCellPicTable1, HelpText = value, Title = value, Text = value
                        };
                // As with the Cancel link, sentence values are serialized only when the caption is
                // a format wrapper.
                if (this._btnBtnAddPhoto.Text is StringFormatValueWrapper)
                {
                    List<object> objectsArray = new List<object>();
                    StringFormatValueWrapper wrapper = this._btnBtnAddPhoto.Text as StringFormatValueWrapper;
                    // A sub-value without a value contributes an empty text entry instead of being
                    // skipped, so entries keep their positions.
                    foreach (IValueWrapper<string> subValue in wrapper.Values)
                    {
                        objectsArray.Add(new
                        {
                            Value = string.Empty, 
    						Text = subValue.HasValue? subValue.Value : string.Empty
                        
                        });
                    }
                    this._btnBtnAddPhoto.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objectsArray);
                }
                // Clicking opens a resizable, scrollable 750 by 550 popup on the Documents area's
                // SingleInclude action, passing storageType "Public". The callback URL is built
                // from the model key and points to this area's UserEdit SelectUserPhoto action.
                // The model key is read once, when the button is built.
                this._btnBtnAddPhoto.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger {
                    AreaName = "Documents", ControllerName = "DocumentAlternateUpload", ActionName = "SingleInclude", PopupWidth = 750, PopupHeight = 550, ShowScrollBars = true, PopupResizable = true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "storageType", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Public")}}), CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AlneDex.Mvc.Community.Users.Controllers.Generated.UserEditControllerGenerated.AREA_NAME, "UserEdit", "SelectUserPhoto", false)});
                // Passes the button to the configuration lookup with the upload action its popup
                // opens.
                this.GetServiceActionConfiguration(new string[] {
                            "DocumentAlternateUpload.SingleInclude"}, this._btnBtnAddPhoto);
            }
        }
        /// <summary>
        /// Factory method for building the MVCViewTableRow stated by the model MainFormMainTableRow3
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element()
        {
            // Built once, with the main table as parent. The table must exist before its rows can
            // reference it.
            if ((this._frmMainFormTblMainTableTrRow3 == null))
            {
                this._frmMainFormTblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                        {
                            Controller = this, Id = "frmMainForm_tblMainTable_trRow3", ParentElement = _frmMainFormTblMainTable};
                // The row gets a fresh cell collection. The cell is added only after its
                // initializer has created it.
                this._frmMainFormTblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow3Cell1Element();
                this._frmMainFormTblMainTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1);
            }
        }
        /// <summary>
        /// Factory method for building the MVCViewTableCell stated by the model MainFormMainTableColumn3
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow3TdCell1 == null))
            {
                // The cell's parent is the third row built above.
                this._frmMainFormTblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                        {
                            Controller = this, Id = "frmMainForm_tblMainTable_trRow3_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow3};
                this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar placeholder is created by its own initializer before being added as
                // this cell's only child.
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
                this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }
        #endregion
    }
}
