/*
 * Builds the server-side element tree and model for the "Product Operations Dashboard" screen, and
 * serves it through a single GET action. Index checks action credits and a before-action hook,
 * then IndexInternal calls InitModel and, unless told to skip it, InitializeElements and
 * InitializeViewActions before rendering the view. InitModelInternal calls the common service,
 * copies the reply into the model and stores the page label that the Operations Support link later
 * passes on. InitializeElements builds the "more options" table top-down: each builder creates its
 * element only while its field is null, then calls the builders of its children and adds them in
 * order. The finished table and the breadcrumb are handed to the view through ViewData, and
 * CleanElements clears the element fields so the next build starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.ComponentModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ComponentModel.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Context;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// Abstract, so the MVC pipeline can only use it through a subclass; the generic argument makes
    /// the base class expose Model as an AdminPODashboardModel, which the actions, link trigger and
    /// service mapping below all read.
    /// </summary>
    public abstract class AdminPODashboardControllerGenerated : CommunityControllerBase<AdminPODashboardModel>
    {
        /// <summary>
        /// These three constants are only read back by the AreaName, ControllerName and ViewName
        /// overrides; ViewName is the view that Index and IndexInternal render.
        /// </summary>
        private const string AREA_NAME = "Common";

        private const string CONTROLLER_NAME = "AdminPODashboard";

        private const string VIEW_NAME = "AdminPODashboard";

        #region Local Arguments
        /// <summary>
        /// Nullable perspective passed to the model constructors in CreateModel and Index; Index
        /// turns a null value into enum value 0 before building the model.
        /// </summary>
        private AdminPODashboardPerspectiveEnum? _currentPerspective;
        #endregion;

        #region Elements Declaration

        /// <summary>
        /// Every element field starts null, and null is the signal each Initialize method checks
        /// before building, so a field already set is never rebuilt until CleanElements clears it.
        /// </summary>
        protected MVCViewTable _tblMoreOptionsGlobalTable;

        protected MVCViewTableRow _tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow;

        protected MVCViewTableCell _tdFenlalioPOAdmin_MoreOptionsMenuAreaCell;

        protected MVCViewSpan _spnFenlalioPOAdmin_MoreOptionsMenuArea;

        protected MVCViewTableRow _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1;

        protected MVCViewTableCell _tdExternalIntegrations_MoreOptionsImageCell;

        protected MVCViewImage _imgExternalIntegrations_ImageOfImageCell;

        protected MVCViewTableCell _tdExternalIntegrations_MoreOptionsItemsCell;

        protected MVCViewLabel _lblToolKitLabel;

        protected MVCViewBreakline _tdExternalIntegrations_MoreOptionsItemsCellBrkToolKitDummyId0;

        protected MVCViewSpan _tdExternalIntegrations_MoreOptionsItemsCellSpnToolKit_SpanHelpTextLabel1;

        protected MVCViewBreakline _tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId2;

        protected MVCViewSpan _tdExternalIntegrations_MoreOptionsItemsCellSpnOperationsSupport_SpanHelpTextLabel2;

        protected MVCViewBreakline _tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId3;

        protected MVCViewLink _lnkOperationsSupportLink;

        #endregion;

        #region Controller Info

        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Also used as the prefix of the credit key charged in Index and as the screen whose label
        /// InitModelInternal looks up for the page name.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Common.AdminPODashboard";
            }
        }

        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }
        #endregion;

        #region Breadcrumb
        #region CRE_FIXED_PATH
        /// <summary>
        /// Builds a breadcrumb with one label the first time it is called; the ViewData entry is
        /// written only inside the null check, so later calls neither rebuild the breadcrumb nor
        /// write ViewData again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
                var lblBreadCrumb = new MVCViewLabel("Community.Common.AdminPODashboard.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel", Text = new StringValueWrapper("Product Operations Dashboard") };
                _breadcrumb._list.Add(lblBreadCrumb);
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        #endregion;
        #endregion

        #region ScreenCodes
        /// <summary>
        /// Created on first request and then shared; callers get the same list instance each time.
        /// </summary>
        private List<String> availableScreenCodes;

        /// <summary>
        /// Nothing here adds codes, so this returns an empty list unless a caller fills the shared
        /// instance it receives.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            }
            return availableScreenCodes;
        }
        #endregion

        #region More options

        /// <summary>
        /// Root of the more-options tree and the only builder InitializeElements calls directly;
        /// the table field must be assigned before the row builders run because each row copies it
        /// into ParentElement, and calling a row builder first would leave that row with a null
        /// parent.
        /// </summary>
        public virtual void InitializeMoreOptionsGlobalTableElement()
        {
            if (_tblMoreOptionsGlobalTable == null)
            {
                _tblMoreOptionsGlobalTable
                    = new MVCViewTable()
                    {
                        Controller = this,
                        Id = "tblMoreOptionsGlobalTable",
                        ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                        ,
                        CssClass = "MoreOptionsTable"
                        ,
                    }
                ;
                {
                    // The title row is added before the items row, so ChildElements holds them in
                    // that order.
                    InitializeMoreOptionsGlobalTableMoreOptionsNameAreaRowElement();
                    _tblMoreOptionsGlobalTable.ChildElements.Add(_tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow);
                }
                {
                    InitializeMoreOptionsGlobalTableMoreOptionsElements_Row1Element();
                    _tblMoreOptionsGlobalTable.ChildElements.Add(_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1);
                }
                // The view reads the finished table from ViewData under this key; the entry is
                // written only when the table is built, not when an existing table is reused.
                ViewData["tblMoreOptionsGlobalTable"] = _tblMoreOptionsGlobalTable;
            }
        }

        /// <summary>
        /// Header row holding a single cell; its ParentElement is whatever table field exists at
        /// the time of the call, so it depends on InitializeMoreOptionsGlobalTableElement having
        /// assigned it first.
        /// </summary>
        public virtual void InitializeMoreOptionsGlobalTableMoreOptionsNameAreaRowElement()
        {
            if (_tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow == null)
            {
                _tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow
                    = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "tblMoreOptionsGlobalTable_trMoreOptionsNameAreaRow",
                        ParentElement = _tblMoreOptionsGlobalTable,
                        Cells = new MVCViewTableCellCollection(),
                    }
                ;
                {
                    InitializeFenlalioPOAdmin_MoreOptionsMenuAreaCellElement();
                    _tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow.Cells.Add(_tdFenlalioPOAdmin_MoreOptionsMenuAreaCell);
                }
            }
        }

        /// <summary>
        /// The one cell of the title row, spanning six columns and holding the title span.
        /// </summary>
        public virtual void InitializeFenlalioPOAdmin_MoreOptionsMenuAreaCellElement()
        {
            if (_tdFenlalioPOAdmin_MoreOptionsMenuAreaCell == null)
            {
                _tdFenlalioPOAdmin_MoreOptionsMenuAreaCell
                    = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdFenlalioPOAdmin_MoreOptionsMenuAreaCell",
                        ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow,
                        ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                        ColumnSpan = new IntValueWrapper(6),
                    }
                ;
                {
                    InitializeFenlalioPOAdmin_MoreOptionsMenuAreaElement();
                    _tdFenlalioPOAdmin_MoreOptionsMenuAreaCell.ChildElements.Add(_spnFenlalioPOAdmin_MoreOptionsMenuArea);
                }
                // Sets the same six-column span that the initializer already gave the cell, so the
                // value after construction is still 6.
                _tdFenlalioPOAdmin_MoreOptionsMenuAreaCell.ColumnSpan = new IntValueWrapper(6);
            }
        }

        /// <summary>
        /// One wrapper instance with the heading text serves as HelpText, Title and Text, so all
        /// three show the same string.
        /// </summary>
        public virtual void InitializeFenlalioPOAdmin_MoreOptionsMenuAreaElement()
        {
            if (_spnFenlalioPOAdmin_MoreOptionsMenuArea == null)
            {
                StringValueWrapper SpnFenlalioPOAdminMoreOptionsMenuAreaHelpText = new StringValueWrapper("PRODUCT OPERATIONS DASHBOARD");
                _spnFenlalioPOAdmin_MoreOptionsMenuArea
                    = new MVCViewSpan("Community.Common.AdminPODashboard.spnFenlalioPOAdmin_MoreOptionsMenuArea")
                    {
                        Controller = this,
                        Id = "spnFenlalioPOAdmin_MoreOptionsMenuArea",
                        CssClass = "MoreOptionsMenuArea"
                        ,
                        ParentElement = _tdFenlalioPOAdmin_MoreOptionsMenuAreaCell,
                        HelpText = SpnFenlalioPOAdminMoreOptionsMenuAreaHelpText
                        ,
                        Title = SpnFenlalioPOAdminMoreOptionsMenuAreaHelpText
                        ,
                        Text = SpnFenlalioPOAdminMoreOptionsMenuAreaHelpText
                        ,
                    }
                ;
                // Runs only when Text is a StringFormatValueWrapper: each of its values becomes an
                // entry with an empty Key and the value, or an empty string when the value is
                // unset. For values "a" and one unset value, the list is
                // [{Key:"",Value:"a"},{Key:"",Value:""}]. The list is serialized into the
                // data-sentencevalues HTML attribute.
                if (_spnFenlalioPOAdmin_MoreOptionsMenuArea.Text is StringFormatValueWrapper)
                {
                    var attributeHolders = new List<object>();
                    foreach (IValueWrapper<string> value in ((_spnFenlalioPOAdmin_MoreOptionsMenuArea.Text as StringFormatValueWrapper).Values))
                    {
                        attributeHolders.Add(new
                        {
                            Key = "",
                            Value = value.HasValue ? value.Value : ""
                        });
                    }
                    _spnFenlalioPOAdmin_MoreOptionsMenuArea.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeHolders);
                }
            }
        }

        /// <summary>
        /// Second table row: an image cell followed by an items cell, added in that order.
        /// </summary>
        public virtual void InitializeMoreOptionsGlobalTableMoreOptionsElements_Row1Element()
        {
            if (_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1 == null)
            {
                _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1
                    = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "tblMoreOptionsGlobalTable_trMoreOptionsElements_Row1",
                        ParentElement = _tblMoreOptionsGlobalTable,
                        Cells = new MVCViewTableCellCollection(),
                    }
                ;
                {
                    InitializeExternalIntegrations_MoreOptionsImageCellElement();
                    _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Cells.Add(_tdExternalIntegrations_MoreOptionsImageCell);
                }
                {
                    InitializeExternalIntegrations_MoreOptionsItemsCellElement();
                    _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Cells.Add(_tdExternalIntegrations_MoreOptionsItemsCell);
                }
            }
        }

        /// <summary>
        /// Left cell of the items row, holding only the image.
        /// </summary>
        public virtual void InitializeExternalIntegrations_MoreOptionsImageCellElement()
        {
            if (_tdExternalIntegrations_MoreOptionsImageCell == null)
            {
                _tdExternalIntegrations_MoreOptionsImageCell
                    = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdExternalIntegrations_MoreOptionsImageCell",
                        ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1,
                        ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                        CssClass = "MoreOptionsImageCell"
                        ,
                    }
                ;
                {
                    InitializeExternalIntegrations_ImageOfImageCellElement();
                    _tdExternalIntegrations_MoreOptionsImageCell.ChildElements.Add(_imgExternalIntegrations_ImageOfImageCell);
                }
            }
        }

        /// <summary>
        /// The image path goes through GenerateContentUrl, so the view receives the URL that method
        /// returns rather than the raw relative path.
        /// </summary>
        public virtual void InitializeExternalIntegrations_ImageOfImageCellElement()
        {
            if (_imgExternalIntegrations_ImageOfImageCell == null)
            {
                _imgExternalIntegrations_ImageOfImageCell
                    = new MVCViewImage()
                    {
                        Controller = this,
                        Id = "imgExternalIntegrations_ImageOfImageCell",
                        ParentElement = _tdExternalIntegrations_MoreOptionsImageCell,
                        CssClass = "MoreOptionsImage"
                        ,
                        Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\AdminDashboard\po.png"))
                        ,
                    }
                ;
            }
        }

        /// <summary>
        /// Holds seven children in this order: label, line break, empty help span, line break,
        /// empty help span, line break and the Operations Support link. Each child builder reads
        /// this cell's field for ParentElement, so the cell must be assigned before they are
        /// called.
        /// </summary>
        public virtual void InitializeExternalIntegrations_MoreOptionsItemsCellElement()
        {
            if (_tdExternalIntegrations_MoreOptionsItemsCell == null)
            {
                _tdExternalIntegrations_MoreOptionsItemsCell
                    = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdExternalIntegrations_MoreOptionsItemsCell",
                        ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1,
                        ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                        CssClass = "MoreOptionsItemsCell"
                        ,
                    }
                ;
                {
                    InitializeToolKitLabelElement();
                    _tdExternalIntegrations_MoreOptionsItemsCell.ChildElements.Add(_lblToolKitLabel);
                }
                {
                    InitializeExternalIntegrations_MoreOptionsItemsCellToolKitDummyId0Element();
                    _tdExternalIntegrations_MoreOptionsItemsCell.ChildElements.Add(_tdExternalIntegrations_MoreOptionsItemsCellBrkToolKitDummyId0);
                }
                {
                    InitializeExternalIntegrations_MoreOptionsItemsCellToolKit_SpanHelpTextLabel1Element();
                    _tdExternalIntegrations_MoreOptionsItemsCell.ChildElements.Add(_tdExternalIntegrations_MoreOptionsItemsCellSpnToolKit_SpanHelpTextLabel1);
                }
                {
                    InitializeExternalIntegrations_MoreOptionsItemsCellOperationsSupportDummyId2Element();
                    _tdExternalIntegrations_MoreOptionsItemsCell.ChildElements.Add(_tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId2);
                }
                {
                    InitializeExternalIntegrations_MoreOptionsItemsCellOperationsSupport_SpanHelpTextLabel2Element();
                    _tdExternalIntegrations_MoreOptionsItemsCell.ChildElements.Add(_tdExternalIntegrations_MoreOptionsItemsCellSpnOperationsSupport_SpanHelpTextLabel2);
                }
                {
                    InitializeExternalIntegrations_MoreOptionsItemsCellOperationsSupportDummyId3Element();
                    _tdExternalIntegrations_MoreOptionsItemsCell.ChildElements.Add(_tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId3);
                }
                {
                    InitializeOperationsSupportLinkElement();
                    _tdExternalIntegrations_MoreOptionsItemsCell.ChildElements.Add(_lnkOperationsSupportLink);
                }
            }
        }

        /// <summary>
        /// The "ToolKit" label shares one wrapper for HelpText, Title and Text, like the heading
        /// span.
        /// </summary>
        public virtual void InitializeToolKitLabelElement()
        {
            if (_lblToolKitLabel == null)
            {
                StringValueWrapper LblToolKitLabelHelpText = new StringValueWrapper("ToolKit");
                _lblToolKitLabel
                    = new MVCViewLabel("Community.Common.AdminPODashboard.lblToolKitLabel")
                    {
                        Controller = this,
                        Id = "lblToolKitLabel",
                        CssClass = "MoreOptionsLabel"
                        ,
                        ParentElement = _tdExternalIntegrations_MoreOptionsItemsCell,
                        HelpText = LblToolKitLabelHelpText
                        ,
                        Title = LblToolKitLabelHelpText
                        ,
                        Text = LblToolKitLabelHelpText
                        ,
                    }
                ;
                // Same sentence-values serialization as for the heading span; it runs only when
                // Text is a StringFormatValueWrapper.
                if (_lblToolKitLabel.Text is StringFormatValueWrapper)
                {
                    var attributeHolders = new List<object>();
                    foreach (IValueWrapper<string> value in ((_lblToolKitLabel.Text as StringFormatValueWrapper).Values))
                    {
                        attributeHolders.Add(new
                        {
                            Key = "",
                            Value = value.HasValue ? value.Value : ""
                        });
                    }
                    _lblToolKitLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeHolders);
                }
            }
        }

        /// <summary>
        /// Line breaks carry no text; only their Id and parent differ.
        /// </summary>
        public virtual void InitializeExternalIntegrations_MoreOptionsItemsCellToolKitDummyId0Element()
        {
            if (_tdExternalIntegrations_MoreOptionsItemsCellBrkToolKitDummyId0 == null)
            {
                _tdExternalIntegrations_MoreOptionsItemsCellBrkToolKitDummyId0
                    = new MVCViewBreakline()
                    {
                        Controller = this,
                        Id = "tdExternalIntegrations_MoreOptionsItemsCell_brkToolKitDummyId0",
                        ParentElement = _tdExternalIntegrations_MoreOptionsItemsCell,
                    }
                ;
            }
        }

        /// <summary>
        /// Help span whose Text is assigned an empty wrapper after construction rather than in the
        /// initializer.
        /// </summary>
        public virtual void InitializeExternalIntegrations_MoreOptionsItemsCellToolKit_SpanHelpTextLabel1Element()
        {
            if (_tdExternalIntegrations_MoreOptionsItemsCellSpnToolKit_SpanHelpTextLabel1 == null)
            {
                _tdExternalIntegrations_MoreOptionsItemsCellSpnToolKit_SpanHelpTextLabel1
                    = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = "tdExternalIntegrations_MoreOptionsItemsCell_spnToolKit_SpanHelpTextLabel1",
                        ParentElement = _tdExternalIntegrations_MoreOptionsItemsCell,
                        CssClass = "HelpText"
                        ,
                    }
                ;
                _tdExternalIntegrations_MoreOptionsItemsCellSpnToolKit_SpanHelpTextLabel1.Text = new StringValueWrapper(@"");
                // The sentence-values attribute is added only when Text is a
                // StringFormatValueWrapper, as in the other text elements.
                if (_tdExternalIntegrations_MoreOptionsItemsCellSpnToolKit_SpanHelpTextLabel1.Text is StringFormatValueWrapper)
                {
                    var attributeHolders = new List<object>();
                    foreach (IValueWrapper<string> value in ((_tdExternalIntegrations_MoreOptionsItemsCellSpnToolKit_SpanHelpTextLabel1.Text as StringFormatValueWrapper).Values))
                    {
                        attributeHolders.Add(new
                        {
                            Key = "",
                            Value = value.HasValue ? value.Value : ""
                        });
                    }
                    _tdExternalIntegrations_MoreOptionsItemsCellSpnToolKit_SpanHelpTextLabel1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeHolders);
                }
            }
        }

        public virtual void InitializeExternalIntegrations_MoreOptionsItemsCellOperationsSupportDummyId2Element()
        {
            if (_tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId2 == null)
            {
                _tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId2
                    = new MVCViewBreakline()
                    {
                        Controller = this,
                        Id = "tdExternalIntegrations_MoreOptionsItemsCell_brkOperationsSupportDummyId2",
                        ParentElement = _tdExternalIntegrations_MoreOptionsItemsCell,
                    }
                ;
            }
        }

        /// <summary>
        /// Second help span, built the same way as the first with an empty Text and the HelpText
        /// class.
        /// </summary>
        public virtual void InitializeExternalIntegrations_MoreOptionsItemsCellOperationsSupport_SpanHelpTextLabel2Element()
        {
            if (_tdExternalIntegrations_MoreOptionsItemsCellSpnOperationsSupport_SpanHelpTextLabel2 == null)
            {
                _tdExternalIntegrations_MoreOptionsItemsCellSpnOperationsSupport_SpanHelpTextLabel2
                    = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = "tdExternalIntegrations_MoreOptionsItemsCell_spnOperationsSupport_SpanHelpTextLabel2",
                        ParentElement = _tdExternalIntegrations_MoreOptionsItemsCell,
                        CssClass = "HelpText"
                        ,
                    }
                ;
                _tdExternalIntegrations_MoreOptionsItemsCellSpnOperationsSupport_SpanHelpTextLabel2.Text = new StringValueWrapper(@"");
                if (_tdExternalIntegrations_MoreOptionsItemsCellSpnOperationsSupport_SpanHelpTextLabel2.Text is StringFormatValueWrapper)
                {
                    var attributeHolders = new List<object>();
                    foreach (IValueWrapper<string> value in ((_tdExternalIntegrations_MoreOptionsItemsCellSpnOperationsSupport_SpanHelpTextLabel2.Text as StringFormatValueWrapper).Values))
                    {
                        attributeHolders.Add(new
                        {
                            Key = "",
                            Value = value.HasValue ? value.Value : ""
                        });
                    }
                    _tdExternalIntegrations_MoreOptionsItemsCellSpnOperationsSupport_SpanHelpTextLabel2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeHolders);
                }
            }
        }

        public virtual void InitializeExternalIntegrations_MoreOptionsItemsCellOperationsSupportDummyId3Element()
        {
            if (_tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId3 == null)
            {
                _tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId3
                    = new MVCViewBreakline()
                    {
                        Controller = this,
                        Id = "tdExternalIntegrations_MoreOptionsItemsCell_brkOperationsSupportDummyId3",
                        ParentElement = _tdExternalIntegrations_MoreOptionsItemsCell,
                    }
                ;
            }
        }

        /// <summary>
        /// Builds the Operations Support link. It reads Model while running, so it must not be
        /// called before Model is set.
        /// </summary>
        public virtual void InitializeOperationsSupportLinkElement()
        {
            if (_lnkOperationsSupportLink == null)
            {
                StringValueWrapper LnkOperationsSupportLinkHelpText = new StringValueWrapper("Operations Support");
                _lnkOperationsSupportLink
                    = new MVCViewLink("Community.Common.AdminPODashboard.lnkOperationsSupportLink")
                    {
                        Controller = this,
                        Id = "lnkOperationsSupportLink",
                        CssClass = "MoreOptionsLink"
                        ,
                        ParentElement = _tdExternalIntegrations_MoreOptionsItemsCell,
                        HelpText = LnkOperationsSupportLinkHelpText
                        ,
                        Title = LnkOperationsSupportLinkHelpText
                        ,
                        Text = LnkOperationsSupportLinkHelpText
                        ,
                        OpenInNewWindow = (new DelegateValueWrapper<bool>(() => false))
                        ,
                    }
                ;
                // Sentence-values attribute, added under the same StringFormatValueWrapper
                // condition as the other text elements.
                if (_lnkOperationsSupportLink.Text is StringFormatValueWrapper)
                {
                    var attributeHolders = new List<object>();
                    foreach (IValueWrapper<string> value in ((_lnkOperationsSupportLink.Text as StringFormatValueWrapper).Values))
                    {
                        attributeHolders.Add(new
                        {
                            Key = "",
                            Value = value.HasValue ? value.Value : ""
                        });
                    }
                    _lnkOperationsSupportLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeHolders);
                }
                // On click, redirects to the Index action of the OperationsSupport controller in
                // the AdvancedAdmin area under the ManagementConsole release. It passes this
                // page's CurrentUrl and CurrentPageName as prevCtxUrl and prevCtxLbl; both are
                // read from Model at the time the link is built.
                _lnkOperationsSupportLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "AdvancedAdmin",
                    ControllerName = "OperationsSupport",
                    ActionName = "Index",
                    ReleaseName = "ManagementConsole",
                    Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }, 
new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }
 },
                });
                // Hands the action key of the redirect target, together with the link element, to
                // the base class.
                GetServiceActionConfiguration(new List<string> { "OperationsSupport.Index" }, _lnkOperationsSupportLink);
            }
        }

        #endregion

        #region Element Initialization

        /// <summary>
        /// Base elements are built first, then the more-options tree, then the
        /// OnAfterInitializeElements hook. Repeated calls reuse the existing elements, because each
        /// builder skips fields that are already set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMoreOptionsGlobalTableElement();
            OnAfterInitializeElements();
        }
        #endregion

        #region Perspective Placeholders

        /// <summary>
        /// The switch has no cases, so this returns null for every perspective and key; the same
        /// holds for the help-text and tooltip variants below.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective)
            {
            }
            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective)
            {
            }
            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective)
            {
            }
            return result;
        }
        #endregion

        #region Cleanning

        /// <summary>
        /// Nulls all fifteen element fields so the next InitializeElements call rebuilds the whole
        /// table. It leaves the breadcrumb and the screen-code list untouched.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._tblMoreOptionsGlobalTable = null;
            this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow = null;
            this._tdFenlalioPOAdmin_MoreOptionsMenuAreaCell = null;
            this._spnFenlalioPOAdmin_MoreOptionsMenuArea = null;
            this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1 = null;
            this._tdExternalIntegrations_MoreOptionsImageCell = null;
            this._imgExternalIntegrations_ImageOfImageCell = null;
            this._tdExternalIntegrations_MoreOptionsItemsCell = null;
            this._lblToolKitLabel = null;
            this._tdExternalIntegrations_MoreOptionsItemsCellBrkToolKitDummyId0 = null;
            this._tdExternalIntegrations_MoreOptionsItemsCellSpnToolKit_SpanHelpTextLabel1 = null;
            this._tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId2 = null;
            this._tdExternalIntegrations_MoreOptionsItemsCellSpnOperationsSupport_SpanHelpTextLabel2 = null;
            this._tdExternalIntegrations_MoreOptionsItemsCellBrkOperationsSupportDummyId3 = null;
            this._lnkOperationsSupportLink = null;
        }
        #endregion

        #region Model

        /// <summary>
        /// Empty hook; Index calls it after InitializeModelAttributes when model storage is
        /// enabled.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Model for the Index init action with the stored perspective, which may be null here,
        /// unlike in Index.
        /// </summary>
        protected override AdminPODashboardModel CreateModel()
        {
            return new AdminPODashboardModel(AdminPODashboardInitActionEnum.Index, _currentPerspective);
        }
        #endregion

        #region Index

        /// <summary>
        /// GET only. Steps: optionally rebuild the model, check credits, run the before-action
        /// hook, run the action, run the after-action hook, then charge a view credit if the action
        /// succeeded.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage enabled, a fresh model replaces the current one, followed by the
            // Before and After instantiation hooks, then attribute initialization and default
            // values, in that order.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A set perspective is converted through int back to the enum; a null one becomes
                // 0, the enum's zero value.
                this.Model = new AdminPODashboardModel(AdminPODashboardInitActionEnum.Index, this._currentPerspective != null ? (AdminPODashboardPerspectiveEnum)((int)this._currentPerspective) : 0);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            // Stays an EmptyResult when a credit or before-action check fails on an Ajax request,
            // so such requests get no view.
            ActionResult result = new EmptyResult();
            // Credits are checked against the "AdminPODashboard.Index" action key before any
            // action work is done.
            if (base.HasCreditsToPerformAction("AdminPODashboard.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // The view credit is recorded only after a successful action, under the key
                    // ScreenCode + ".AdminPODashboard.Index", i.e.
                    // "Community.Common.AdminPODashboard.AdminPODashboard.Index".
                    if (base.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminPODashboard.Index", "AdminPODashboard", "Community");
                    }
                }
                else
                {
                    // When the before-action hook refuses, a failure message is added; for a
                    // normal request the elements are built and the view is rendered with the
                    // current model, while IndexInternal is skipped.
                    base.AddExecuteBeforeActionFailedMessage("Index");
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits the same fallback applies: add a message, and render
                // the view only for a non-Ajax request.
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the model first, because the element builders, such as the Operations Support
        /// link, read Model values.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            // If model loading started a redirect, this returns an empty result without building
            // elements or rendering the view.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements skips both element construction and view actions, but the
            // view is still rendered with the model.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Relative URL of this action with the perspective as a query value. A model in the
        /// Default perspective gives "Common/AdminPODashboard/Index?Perspective=Default", because
        /// the format call writes the enum by name.
        /// </summary>
        protected virtual String GetIndexHyperLink()
        {
            System.Text.StringBuilder urlSb = new System.Text.StringBuilder();
            urlSb.Append("Common/AdminPODashboard/Index");
            urlSb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlSb.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or when the model was created for an init action
        /// other than Index.
        /// </summary>
        protected override string GetHyperLink()
        {
            String url = null;
            if (Model != null)
            {
                if (Model.InitAction == AdminPODashboardInitActionEnum.Index)
                {
                    url = GetIndexHyperLink();
                }
            }
            return url;
        }

        protected override string GetPageId()
        {
            String id = null;
            // With a model, only the Default perspective maps to a page id and any other
            // perspective returns null; without a model the same id is returned as a fallback.
            if (Model != null)
            {
                if (Model.CurrentPerspective == AdminPODashboardPerspectiveEnum.Default)
                    id = "12001765";
            }
            else
            {
                id = "12001765";
            }
            return id;
        }

        /// <summary>
        /// Unlike GetPageId, this has no fallback: it returns null without a model. The Default
        /// perspective maps to the page id with a "common." prefix.
        /// </summary>
        protected override string GetPackageId()
        {
            String id = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AdminPODashboardPerspectiveEnum.Default)
                    id = "common.12001765";
            }
            return id;
        }
        #endregion

        #region Model Init/Data Retrieval

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model as created.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitAdminPODashboardModelResponseMessage resp = null;
                // The client lives only in this using block, so it is disposed after the call and
                // before the reply is mapped.
                using (CommonServiceClient client = new CommonServiceClient())
                {
                    // The request carries the current user context; FillInitModelRequestMessage
                    // can then add fields before the call is sent.
                    InitAdminPODashboardModelRequestMessage req = new InitAdminPODashboardModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitAdminPODashboardModel(req);
                }
                FillModel(resp);
                // The page name comes from the screen label for the "PODashboard" key; the
                // Operations Support link passes it on as prevCtxLbl when it is built after this
                // step.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "PODashboard"));
            }
        }

        /// <summary>
        /// Copies the reply into the model. FillModel reads resp.Dummy directly, so it expects a
        /// non-null reply.
        /// </summary>
        protected virtual void FillModel(InitAdminPODashboardModelResponseMessage resp)
        {
            // Dummy is copied only when the reply has a value; otherwise the model keeps its
            // current value. After a copy, OriginalValue equals Value. OnAfterFillModel runs in
            // both cases.
            if (resp.Dummy != null)
            {
                this.Model.Dummy.Value = resp.Dummy;
                this.Model.Dummy.OriginalValue = this.Model.Dummy.Value;
            }
            OnAfterFillModel();
        }

        /// <summary>
        /// Empty hook called before the service request is sent; an override can add request fields
        /// here.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAdminPODashboardModelRequestMessage req)
        {
        }
        #endregion
    }
}
