using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.ServiceProperties;
using Fenlalio.CommonLibrary.Tenant;
using Fenlalio.Receiver.Services.Contracts.DirectDataTransfer;
using Fenlalio.Receiver.Services.Contracts.DirectDataTransfer.Message;
using MobileServices=AlneDex.ReferenceData.Mvc.Client.MobileServices;
using UsersServiceClient=AlneDex.Services.Community.Contracts.Users.UsersServiceClient;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated controller.
    /// (Generated Code)<br/>
    /// Template Name: mvc-controller-cs.vm<br/>
    /// <b><font color="FF4CB050">The source code in this class CAN be edited.</font></b>
    /// </summary>
    public abstract class LoginOrRegisterControllerGenerated : CommunityControllerBase<Models.LoginOrRegisterModel>
    {

		#region Fields

        private const string AREA_NAME = "Users";

        private const string CONTROLLER_NAME = "LoginOrRegister";

        private const string VIEW_NAME = "LoginOrRegister";

        //The current perspective
        private AlneDex.Mvc.Community.Users.Models.LoginOrRegisterPerspectiveEnum? _currentPerspective = null;

        //The form for the main form
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        //The table for Login Or Register Table
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblLoginOrRegisterTable;
        //The row for Login Or Register Table > Row 1
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblLoginOrRegisterTableTrRow1;
        //The row for Login Or Register Table > Row 1 > Cell Title
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblLoginOrRegisterTableTrRow1TdCellTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle;
        //The row for Login Or Register Table > Row 2
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblLoginOrRegisterTableTrRow2;
        //The row for Login Or Register Table > Row 2 > Content
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblLoginOrRegisterTableTrRow2TdContent;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCellImage;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgAlertImage;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageContent;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSubContent1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSubContent2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSubContent3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAccessLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSubContent5;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSubContent6;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSubContent7;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkRegisterLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr5;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr6;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnThankYou;

        //The notice UID received by the Index action
        private string _indexNoticeUID;

        #endregion

		#region Properties

        /// <summary>
        /// (Generated Code)<br/>
        /// <b>Warning: </b> Editing this method can cause compilation errors. 
        /// Implement <c>ReleaseName</c> abstract method if you need a different value.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        /// <summary>
        /// (Generated Code)<br/>
        /// <b>Warning: </b> Editing this method can cause compilation errors. 
        /// Implement <c>AreaName</c> abstract method if you need a different value.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// (Generated Code)<br/>
        /// <b>Warning: </b> Editing this method can cause compilation errors. 
        /// Implement <c>ControllerName</c> abstract method if you need a different value.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// (Generated Code)<br/>
        /// <b>Warning: </b> Editing this method can cause compilation errors. 
        /// Implement <c>ViewName</c> abstract method if you need a different value.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// ScreenCode for this controller. It uniquely identifies it through the FullScreenCode for the credit system.
        /// </summary>
        public override string ScreenCode
        {
            //Do not edit this.
            get { return "Community.Users.LoginOrRegister"; }
        }	
        #endregion

		#region Views

        //The available screen codes for breadcrumb
        private List<string> availableScreenCodes;
        /// <summary>
        ///  This method defines the available screen codes for breadcrumb
        /// </summary>
        /// <returns>
        /// </returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
                availableScreenCodes = new List<string>();

            return availableScreenCodes;
        }

        /// <summary>
        /// Initializes the value of <c>DisableAccessControl</c> variable if returns true.
        /// </summary>
        /// <returns>a boolean</returns>
        protected override bool DisableAccessValidation()
        {
            return true;
        }


        /// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Form type id: frmMainForm
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
		    if(_frmMainForm == null)
		    {
		                                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
        		                            {
        		                                Controller = this
        		                                
        		                            };
		                                _frmMainForm.Id = "frmMainForm";
		                                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

		        

		        InitializeMainFormLoginOrRegisterTableElement();
		                                _frmMainForm.ChildElements.Add(_frmMainFormTblLoginOrRegisterTable);



		                                ViewData["frmMainForm"] = _frmMainForm;
		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Table type id: frmMainForm_tblLoginOrRegisterTable
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableElement()
		{
		    if(_frmMainFormTblLoginOrRegisterTable == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
        		                            {
        		                                Controller = this
        		                                
        		                                    ,CssClass = "LoginOrRegisterTable"
        		                                , ParentElement = _frmMainForm 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTable.Id = "frmMainForm_tblLoginOrRegisterTable";
		                                _frmMainFormTblLoginOrRegisterTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

		        
		                                    _frmMainFormTblLoginOrRegisterTable.CssClass = "LoginOrRegisterTable";

		        InitializeMainFormLoginOrRegisterTableRow1Element();
		                                _frmMainFormTblLoginOrRegisterTable.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow1);

		        InitializeMainFormLoginOrRegisterTableRow2Element();
		                                _frmMainFormTblLoginOrRegisterTable.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow2);

		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Table related to Cell type id: frmMainForm_tblLoginOrRegisterTable_trRow1
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow1Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow1 == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
        		                            {
        		                                Controller = this
        		                                
        		                                    ,CssClass = "LoginOrRegisterRowPageTitle"
        		                                , ParentElement = _frmMainFormTblLoginOrRegisterTable 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow1.Id = "frmMainForm_tblLoginOrRegisterTable_trRow1";
						_frmMainFormTblLoginOrRegisterTableTrRow1.Cells = new MVCViewTableCellCollection();

                                                    _frmMainFormTblLoginOrRegisterTableTrRow1.CssClass = "LoginOrRegisterRowPageTitle";

                
                                InitializeMainFormLoginOrRegisterTableRow1CellTitleElement();
		                                _frmMainFormTblLoginOrRegisterTableTrRow1.Cells.Add(_frmMainFormTblLoginOrRegisterTableTrRow1TdCellTitle);
		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Cell type id: frmMainForm_tblLoginOrRegisterTable_trRow1_tdCellTitle
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow1CellTitleElement()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow1TdCellTitle == null)
		    {
		        _frmMainFormTblLoginOrRegisterTableTrRow1TdCellTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
						            {
						                Controller = this
    							        
    							        
    							        , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow1  
    						        };
						_frmMainFormTblLoginOrRegisterTableTrRow1TdCellTitle.Id = "frmMainForm_tblLoginOrRegisterTable_trRow1_tdCellTitle";
						_frmMainFormTblLoginOrRegisterTableTrRow1TdCellTitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializePageTitleElement();
						_frmMainFormTblLoginOrRegisterTableTrRow1TdCellTitle.ChildElements.Add(_spnPageTitle);


		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Span with id: spnPageTitle
        /// </summary>
		public virtual void InitializePageTitleElement()
		{
		    if(_spnPageTitle == null)
		    {
                                _spnPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                                    {
                                        Controller = this
                                        
                                        ,ValueNode = () => Model.PageTitle
                                        , CssClass = "LoginOrRegisterPageTitle"
                                        	, ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow1TdCellTitle
                                    };
                                _spnPageTitle.Id = "spnPageTitle";
                        _spnPageTitle.Text = Model.PageTitle.HasValue ? Model.PageTitle : null;


                        if (_spnPageTitle.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var spnPageTitleVal = _spnPageTitle.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in spnPageTitleVal.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }

                        if(!ReferenceEquals(Model.PageTitle, null) && Model.PageTitle.IsEnabled)
                        {
                            var spnPageTitleNodeIdentifier = new MVCViewElementNodeIdentifier(Model.PageTitle);
                            spnPageTitleNodeIdentifier.Name = "spnPageTitle";
                            Model.PageTitle.NodeId = spnPageTitleNodeIdentifier;
                        }
               

		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Table related to Content type id: frmMainForm_tblLoginOrRegisterTable_trRow2
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2 == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
        		                            {
        		                                Controller = this
        		                                
        		                                    , ParentElement = _frmMainFormTblLoginOrRegisterTable 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow2.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2";
						_frmMainFormTblLoginOrRegisterTableTrRow2.Cells = new MVCViewTableCellCollection();


                InitializeMainFormLoginOrRegisterTableRow2ContentElement();
		                                _frmMainFormTblLoginOrRegisterTableTrRow2.Cells.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContent);
		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Cell type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentElement()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContent == null)
		    {
		        _frmMainFormTblLoginOrRegisterTableTrRow2TdContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
						            {
						                Controller = this
    							        
    							        
    							        , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2  
    						        };
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContent.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent";
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormLoginOrRegisterTableRow2ContentContentTableElement();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContent.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTable);

		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Table type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableElement()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTable == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
        		                            {
        		                                Controller = this
        		                                
        		                                    , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContent 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTable.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable";
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();


		        InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Element();
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTable.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1);

		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Table related to Cell type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1 == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
        		                            {
        		                                Controller = this
        		                                
        		                                    , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTable 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1";
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1.Cells = new MVCViewTableCellCollection();


                InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1CellImageElement();
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1.Cells.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCellImage);


                InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2Element();
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1.Cells.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2);
		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Cell type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCellImage
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1CellImageElement()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCellImage == null)
		    {
		        _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCellImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
						            {
						                Controller = this
    							        , Width = Unit.Parse("150px")
    							        
    							        , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1  
    						        };
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCellImage.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCellImage";
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCellImage.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAlertImageElement();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCellImage.ChildElements.Add(_imgAlertImage);


		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Image with id: imgAlertImage
        /// </summary>
		public virtual void InitializeAlertImageElement()
		{
		    if(_imgAlertImage == null)
		    {
		                                _imgAlertImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
		                                    {
		                                        Controller = this
		                                        
		                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCellImage 
		                                            , Source = new StringValueWrapper(GenerateContentUrl(@"Images\mascote_info.png"))
		                                    };
		                                _imgAlertImage.Id = "imgAlertImage";
		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Cell type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 == null)
		    {
		        _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
						            {
						                Controller = this
    							        
    							        
    							        , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1  
    						        };
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2";
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializePageContentElement();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_spnPageContent);

                InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br1Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr1);

                InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br2Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr2);

                InitializeSubContent1Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_spnSubContent1);

                InitializeSubContent2Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_spnSubContent2);

                InitializeSubContent3Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_spnSubContent3);

                InitializeAccessLinkElement();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_lnkAccessLink);

                InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br3Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr3);

                InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br4Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr4);

                InitializeSubContent5Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_spnSubContent5);

                InitializeSubContent6Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_spnSubContent6);

                InitializeSubContent7Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_spnSubContent7);

                InitializeRegisterLinkElement();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_lnkRegisterLink);

                InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br5Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr5);

                InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br6Element();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr6);

                InitializeThankYouElement();
						_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2.ChildElements.Add(_spnThankYou);


		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Span with id: spnPageContent
        /// </summary>
		public virtual void InitializePageContentElement()
		{
		    if(_spnPageContent == null)
		    {
                                _spnPageContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                                    {
                                        Controller = this
                                        
                                        ,ValueNode = () => Model.PageContent
                                        , CssClass = "LoginOrRegisterPageContent"
                                        	, ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2
                                    };
                                _spnPageContent.Id = "spnPageContent";
                        _spnPageContent.Text = Model.PageContent.HasValue ? Model.PageContent : null;


                        if (_spnPageContent.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var spnPageContentVal = _spnPageContent.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in spnPageContentVal.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _spnPageContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }

                        if(!ReferenceEquals(Model.PageContent, null) && Model.PageContent.IsEnabled)
                        {
                            var spnPageContentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.PageContent);
                            spnPageContentNodeIdentifier.Name = "spnPageContent";
                            Model.PageContent.NodeId = spnPageContentNodeIdentifier;
                        }
               

		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Breakline type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr1
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br1Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr1 == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
        		                            {
        		                                Controller = this
        		                                
        		                                    , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr1.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr1";
		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Breakline type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr2
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br2Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr2 == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
        		                            {
        		                                Controller = this
        		                                
        		                                    , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr2.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr2";
		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Span with id: spnSubContent1
        /// </summary>
		public virtual void InitializeSubContent1Element()
		{
		    if(_spnSubContent1 == null)
		    {
                                var spnSubContent1TextStringValue = new StringValueWrapper("If you are a ");
                                _spnSubContent1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.LoginOrRegister.spnSubContent1")
                                    {
                                        Controller = this
                                        
                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
                                            , HelpText = spnSubContent1TextStringValue
                                            , Title = spnSubContent1TextStringValue
                                            , Text = spnSubContent1TextStringValue
                                    };
                                _spnSubContent1.Id = "spnSubContent1";                  if (_spnSubContent1.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var spnSubContent1Val = _spnSubContent1.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in spnSubContent1Val.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _spnSubContent1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }
               

		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Span with id: spnSubContent2
        /// </summary>
		public virtual void InitializeSubContent2Element()
		{
		    if(_spnSubContent2 == null)
		    {
                                var spnSubContent2TextStringValue = new StringValueWrapper("registered");
                                _spnSubContent2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.LoginOrRegister.spnSubContent2")
                                    {
                                        Controller = this
                                        
                                        , CssClass = "Underline"
                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
                                            , HelpText = spnSubContent2TextStringValue
                                            , Title = spnSubContent2TextStringValue
                                            , Text = spnSubContent2TextStringValue
                                    };
                                _spnSubContent2.Id = "spnSubContent2";                  if (_spnSubContent2.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var spnSubContent2Val = _spnSubContent2.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in spnSubContent2Val.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _spnSubContent2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }
               

		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Span with id: spnSubContent3
        /// </summary>
		public virtual void InitializeSubContent3Element()
		{
		    if(_spnSubContent3 == null)
		    {
                                var spnSubContent3TextStringValue = new StringValueWrapper(" user, ");
                                _spnSubContent3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.LoginOrRegister.spnSubContent3")
                                    {
                                        Controller = this
                                        
                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
                                            , HelpText = spnSubContent3TextStringValue
                                            , Title = spnSubContent3TextStringValue
                                            , Text = spnSubContent3TextStringValue
                                    };
                                _spnSubContent3.Id = "spnSubContent3";                  if (_spnSubContent3.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var spnSubContent3Val = _spnSubContent3.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in spnSubContent3Val.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _spnSubContent3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }
               

		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Link with id: lnkAccessLink
        /// </summary>
		public virtual void InitializeAccessLinkElement()
		{
		    if(_lnkAccessLink == null)
		    {
                                var lnkAccessLinkTextStringValue = new StringValueWrapper("access here.");
                                _lnkAccessLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.LoginOrRegister.lnkAccessLink")
                                    {
                                        Controller = this
                                        
                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
                                            , HelpText = lnkAccessLinkTextStringValue
                                            , Title = lnkAccessLinkTextStringValue
                                            , Text = lnkAccessLinkTextStringValue
                                            , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                    };
                                _lnkAccessLink.Id = "lnkAccessLink";                  if (_lnkAccessLink.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var lnkAccessLinkVal = _lnkAccessLink.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in lnkAccessLinkVal.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _lnkAccessLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }

                    #region OnClick triggers for lnkAccessLink
			        _lnkAccessLink.OnClick.Add(new MVCViewElementCallActionTrigger()
			            {
			                AreaName = AREA_NAME,
							ControllerName = "LoginOrRegister",
							ActionName = "RedirectToContractNoticeView",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Post
			        });

            		GetServiceActionConfiguration(new string[]{"LoginOrRegister.RedirectToContractNoticeView"}, _lnkAccessLink);
			        #endregion

		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Breakline type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr3
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br3Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr3 == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
        		                            {
        		                                Controller = this
        		                                
        		                                    , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr3.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr3";
		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Breakline type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr4
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br4Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr4 == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
        		                            {
        		                                Controller = this
        		                                
        		                                    , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr4.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr4";
		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Span with id: spnSubContent5
        /// </summary>
		public virtual void InitializeSubContent5Element()
		{
		    if(_spnSubContent5 == null)
		    {
                                var spnSubContent5TextStringValue = new StringValueWrapper("If you are ");
                                _spnSubContent5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.LoginOrRegister.spnSubContent5")
                                    {
                                        Controller = this
                                        
                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
                                            , HelpText = spnSubContent5TextStringValue
                                            , Title = spnSubContent5TextStringValue
                                            , Text = spnSubContent5TextStringValue
                                    };
                                _spnSubContent5.Id = "spnSubContent5";                  if (_spnSubContent5.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var spnSubContent5Val = _spnSubContent5.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in spnSubContent5Val.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _spnSubContent5.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }
               

		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Span with id: spnSubContent6
        /// </summary>
		public virtual void InitializeSubContent6Element()
		{
		    if(_spnSubContent6 == null)
		    {
                                var spnSubContent6TextStringValue = new StringValueWrapper("not registered");
                                _spnSubContent6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.LoginOrRegister.spnSubContent6")
                                    {
                                        Controller = this
                                        
                                        , CssClass = "Underline"
                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
                                            , HelpText = spnSubContent6TextStringValue
                                            , Title = spnSubContent6TextStringValue
                                            , Text = spnSubContent6TextStringValue
                                    };
                                _spnSubContent6.Id = "spnSubContent6";                  if (_spnSubContent6.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var spnSubContent6Val = _spnSubContent6.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in spnSubContent6Val.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _spnSubContent6.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }
               

		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Span with id: spnSubContent7
        /// </summary>
		public virtual void InitializeSubContent7Element()
		{
		    if(_spnSubContent7 == null)
		    {
                                var spnSubContent7TextStringValue = new StringValueWrapper(" yet, please join our community! ");
                                _spnSubContent7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.LoginOrRegister.spnSubContent7")
                                    {
                                        Controller = this
                                        
                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
                                            , HelpText = spnSubContent7TextStringValue
                                            , Title = spnSubContent7TextStringValue
                                            , Text = spnSubContent7TextStringValue
                                    };
                                _spnSubContent7.Id = "spnSubContent7";                  if (_spnSubContent7.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var spnSubContent7Val = _spnSubContent7.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in spnSubContent7Val.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _spnSubContent7.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }
               

		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Link with id: lnkRegisterLink
        /// </summary>
		public virtual void InitializeRegisterLinkElement()
		{
		    if(_lnkRegisterLink == null)
		    {
                                var lnkRegisterLinkTextStringValue = new StringValueWrapper("Register here.");
                                _lnkRegisterLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.LoginOrRegister.lnkRegisterLink")
                                    {
                                        Controller = this
                                        
                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
                                            , HelpText = lnkRegisterLinkTextStringValue
                                            , Title = lnkRegisterLinkTextStringValue
                                            , Text = lnkRegisterLinkTextStringValue
                                            , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                    };
                                _lnkRegisterLink.Id = "lnkRegisterLink";                  if (_lnkRegisterLink.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var lnkRegisterLinkVal = _lnkRegisterLink.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in lnkRegisterLinkVal.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _lnkRegisterLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }

                    #region OnClick triggers for lnkRegisterLink
			        _lnkRegisterLink.OnClick.Add(new MVCViewElementCallActionTrigger()
			            {
			                AreaName = AREA_NAME,
							ControllerName = "LoginOrRegister",
							ActionName = "RedirectUserRegister",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Post
			        });

            		GetServiceActionConfiguration(new string[]{"LoginOrRegister.RedirectUserRegister"}, _lnkRegisterLink);
			        #endregion

		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Breakline type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr5
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br5Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr5 == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
        		                            {
        		                                Controller = this
        		                                
        		                                    , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr5.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr5";
		    } 
		}
		
		/// <summary>
		/// Method that initializes a element hierarchy searching each element from parent to child
		/// Breakline type id: frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr6
		/// </summary>
		public virtual void InitializeMainFormLoginOrRegisterTableRow2ContentContentTableContentTableRow1Cell2br6Element()
		{
		    if(_frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr6 == null)
		    {
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
        		                            {
        		                                Controller = this
        		                                
        		                                    , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
        		                            };
		                                _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr6.Id = "frmMainForm_tblLoginOrRegisterTable_trRow2_tdContent_tblContentTable_trContentTableRow1_tdCell2_brkbr6";
		    } 
		}

        /// <summary>
        /// Method that initializes a element hierarchy searching each element from parent to child
        /// Element of type Span with id: spnThankYou
        /// </summary>
		public virtual void InitializeThankYouElement()
		{
		    if(_spnThankYou == null)
		    {
                                var spnThankYouTextStringValue = new StringValueWrapper("Thank you!");
                                _spnThankYou = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.LoginOrRegister.spnThankYou")
                                    {
                                        Controller = this
                                        
                                            , ParentElement = _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 
                                            , HelpText = spnThankYouTextStringValue
                                            , Title = spnThankYouTextStringValue
                                            , Text = spnThankYouTextStringValue
                                    };
                                _spnThankYou.Id = "spnThankYou";                  if (_spnThankYou.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var spnThankYouVal = _spnThankYou.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in spnThankYouVal.Values)
                            {
                                values.Add(new
                                           {
                                               Id = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                            }

                            _spnThankYou.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }
               

		    } 
		}

        /// <summary>
        /// (Generated Code)<br/>
        /// Initializes all the form elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
				            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        #endregion

		#region Controller Action Support

		/// <summary>
        /// Initializes the value for InitializePerspectivePlaceholderValue<br/>
        /// Perspective: Login or Register
        /// </summary>
        /// <param name="key">Key that can post fix the placeholders.</param>
        /// <param name="element">the element to process</param>
        /// <returns>
        /// An <c>IValueWrapper<string></string></c> that contains the new value for the element.
        /// </returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retValue = null;
            var currentPerspective = Model.CurrentPerspective;
			
            return retValue;
        }

        /// <summary>
        /// Initializes the value for InitializePerspectivePlaceholderHelpText<br/>
        /// Perspective: Login or Register
        /// </summary>
        /// <param name="key">Key that can post fix the placeholders.</param>
        /// <returns>
        /// An <c>IValueWrapper<string></string></c> that contains the new value for the element.
        /// </returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retValue = null;
            var currentPerspective = Model.CurrentPerspective;
			
            return retValue;
        }

        /// <summary>
        /// Initializes the value for InitializePerspectivePlaceholderToolTip<br/>
        /// Perspective: Login or Register
        /// </summary>
        /// <param name="key">Key that can post fix the placeholders.</param>
        /// <returns>
        /// An <c>IValueWrapper<string></string></c> that contains the new value for the element.
        /// </returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retValue = null;
            var currentPerspective = Model.CurrentPerspective;
			
            return retValue;
        }

        /// <summary>
		/// Method that cleans all element hierarchy
		/// </summary>
		protected virtual void CleanElements()
		{
					    _frmMainForm = null;            _frmMainFormTblLoginOrRegisterTable = null;            _frmMainFormTblLoginOrRegisterTableTrRow1 = null;            _frmMainFormTblLoginOrRegisterTableTrRow1TdCellTitle = null;            _spnPageTitle = null;            _frmMainFormTblLoginOrRegisterTableTrRow2 = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContent = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTable = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1 = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCellImage = null;            _imgAlertImage = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2 = null;            _spnPageContent = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr1 = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr2 = null;            _spnSubContent1 = null;            _spnSubContent2 = null;            _spnSubContent3 = null;            _lnkAccessLink = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr3 = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr4 = null;            _spnSubContent5 = null;            _spnSubContent6 = null;            _spnSubContent7 = null;            _lnkRegisterLink = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr5 = null;            _frmMainFormTblLoginOrRegisterTableTrRow2TdContentTblContentTableTrContentTableRow1TdCell2Brkbr6 = null;            _spnThankYou = null;        }

        /// <summary>
        /// (Generated Code)<br/>
        /// Method that sets Model default Values at the Instanciation creation time
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }

		/// <summary>
		/// Initializes all the attributes related to the Scenario Manager
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		    

		}

		/// <summary>
		/// Method that fills the model with the values received in the submit
		/// Form type id: frmMainForm
		/// </summary>
		/// <returns>Nothing</returns>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
                        
        }
		
		private void MainFormUpdateReferenceDataVersionNorm()
        {
            //No further computation
        }
		
		private void MainFormExtensibleAttributesUpdate()
        {            
            //No further computation
        }

		/// <summary>
        /// Instantiates the model. It creates the model based on the
		/// loaded default values and 
        /// on any previously instatiated model. Note that no backend
		/// service is called from here.
        /// </summary>
        /// <returns>
        /// Nothing.
        /// </returns>
		protected override Models.LoginOrRegisterModel CreateModel()
		{
		    return new Models.LoginOrRegisterModel(Models.LoginOrRegisterInitActionEnum.Index, _currentPerspective);
		}
		#endregion

		#region Controller Actions

		/// <summary>
		/// (Generated Code)
		/// Uses POST Action
		/// </summary>
		/// <param name="noticeUID">notice UID.</param>
		/// <returns>
		/// An <c>ActionResult</c> that renders the screen LoginOrRegister.
		/// </returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Index(string noticeUID)
		{
			_indexNoticeUID = noticeUID;

			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new Models.LoginOrRegisterModel(Models.LoginOrRegisterInitActionEnum.Index, (_currentPerspective.HasValue? _currentPerspective.Value : Models.LoginOrRegisterPerspectiveEnum.LoginOrRegister));
				AfterModelInstanciation();

				InitializeModelAttributes();ProcessIndexBoundArguments();
				
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();
			
			bool initializeElements = true;

            // validate Actions
            if (HasCreditsToPerformAction("LoginOrRegister.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
		        
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".LoginOrRegister.Index", "LoginOrRegister", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (initializeElements && !Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (initializeElements && !Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

			return actionResult;
		}
		
		/// <summary>
		/// (Generated Code) LoginOrRegister implementation
		/// </summary>
		/// <returns>
		/// An <c>ActionResult</c> that renders the screen LoginOrRegister.
		/// </returns>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
			    return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
		}

		/// <summary>
        /// (Generated Code)<br/>
		/// Allow the ability to process boundargs arguments before the init of the Model. 
		/// All bound arguments are being passed from the calling method.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{

		}

		/// <summary>
		/// (Generated Code) Returns the link to the LoginOrRegister view.
		/// <b>Warning: </b> Editing this method can cause compilation errors.
		/// Override <c>GetIndexHyperLink</c> if you need a different implementation.
		/// </summary>
		/// <returns>
		/// A <c>String</c> that represents the HyperLink for the LoginOrRegister.
		/// </returns>
		protected virtual string GetIndexHyperLink()
		{
			System.Text.StringBuilder retVal = new System.Text.StringBuilder();
			retVal.Append("Users/LoginOrRegister/Index");
			retVal.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return retVal.ToString();
		}

		/// <summary>
        /// (Generated Code)
        /// <b>Warning: </b> Editing this method can cause compilation errors. 
        /// Implement <c>GetHyperLink</c> abstract method if you need a different implementation.
        /// </summary>
		/// <returns>A <c>String</c> that represents the hyperlink for this screen for the current model.</returns>
		protected override string GetHyperLink()
		{
			string retVal = null;
			if (Model != null && Model.InitAction == Models.LoginOrRegisterInitActionEnum.Index)
			{
			    retVal = GetIndexHyperLink();
			}

			return retVal;
		}		

		/// <summary>
		/// Gets the unique identifier for the current screen in scope for the credit system.
		/// </summary>
		/// <returns>
		/// A unique identifier with the format XXXXXXXX being X any number of an ID
		/// (ex: 12345678).
		/// </returns>
		protected override string GetPageId()
		{
			string retVal = null;
			if(Model == null)
			{
				retVal = "12004939";
			} else 
			if((int)Model.CurrentPerspective == (int)Models.LoginOrRegisterPerspectiveEnum.LoginOrRegister)
			{
				retVal = "12004939";
			} 
			return retVal;
		}

		/// <summary>
        /// Gets the unique identifier for the current screen in scope for the meta information.
        /// </summary>
        /// <returns>
        /// A unique identifier with the format XXXXX.XXXXXXXX being X any number in the format
        /// PackageID.ID (ex: 12.12345678).
        /// </returns>
        protected override string GetPackageId()
        {
            string retVal = null;
			if(Model != null && (int)Model.CurrentPerspective == (int)Models.LoginOrRegisterPerspectiveEnum.LoginOrRegister)
			{
				retVal = "users.12004939";
			}
			return retVal;
        }

        /// <summary>
        /// (Generated Code)<br/>
        /// Method that serves the RedirectUserRegister action
        /// </summary>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RedirectUserRegister()
        {
            ActionResult actionResult = new EmptyResult();
            
            bool initializeElements = true;

            // validate Actions
            if (HasCreditsToPerformAction("LoginOrRegister.RedirectUserRegister"))
            {
                if (ExecuteBeforeActionMetaAction("RedirectUserRegister"))
                {
                    actionResult = RedirectUserRegisterInternal();

                    ExecuteAfterActionMetaAction("RedirectUserRegister");


                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".LoginOrRegister.RedirectUserRegister", "LoginOrRegister", "Community");
                    }
                }
                else
                {
					AddExecuteBeforeActionFailedMessage("RedirectUserRegister");
					if (initializeElements && !Request.IsAjaxRequest())
					{
                		InitializeElements();
			    	    			    	    actionResult = View(ViewName, Model);
					}
				}
			}
			else 
			{
				AddCreditsInsufficientMessage();
				if (initializeElements && !Request.IsAjaxRequest())
				{
            		InitializeElements();
			    	    	    actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
        }

        /// <summary>
        /// (Generated Code)<br/>
        /// Internal implementation of the RedirectUserRegister action
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult RedirectUserRegisterInternal()
        {
            //No initialization is required if the generation only contains queries

            InitializeElements();
                		InitializeViewActions();
            
                                    
            return View(ViewName, Model);
        }



        /// <summary>
        /// (Generated Code)<br/>
        /// Method that serves an action of type void that has no arguments and not held in the state
        /// </summary>
        /// <returns>ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RedirectToContractNoticeView()
        {
            ActionResult actionResult = new EmptyResult();
            
            bool initializeElements = true;

            // validate Actions
            if (HasCreditsToPerformAction("LoginOrRegister.RedirectToContractNoticeView"))
            {
                if (ExecuteBeforeActionMetaAction("RedirectToContractNoticeView"))
                {
                    actionResult = RedirectToContractNoticeViewInternal();

                    ExecuteAfterActionMetaAction("RedirectToContractNoticeView");


                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".LoginOrRegister.RedirectToContractNoticeView", "LoginOrRegister", "Community");
                    }
                }
                else
                {
					AddExecuteBeforeActionFailedMessage("RedirectToContractNoticeView");
					if (initializeElements && !Request.IsAjaxRequest())
					{
                		InitializeElements();
			    	    			    	    actionResult = View(ViewName, Model);
					}
				}
			}
			else 
			{
				AddCreditsInsufficientMessage();
				if (initializeElements && !Request.IsAjaxRequest())
				{
            		InitializeElements();
			    	    	    actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
        }

        /// <summary>
        /// (Generated Code)<br/>
        /// Internal implementation of the RedirectToContractNoticeView action
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult RedirectToContractNoticeViewInternal()
        {
            //No initialization is required if the generation only contains queries

            InitializeElements();
                		InitializeViewActions();
            
                                    
            return View(ViewName, Model);
        }


		#endregion

        #region InitModel

          protected override void InitModelInternal()
          {
			if(AvoidCallingInitTransaction == false)
			{
			               var response = default(Services.Community.Contracts.Users.InitLoginOrRegisterModelResponseMessage);
			              using (var service = new UsersServiceClient())
			              {
			                  var request = new Services.Community.Contracts.Users.InitLoginOrRegisterModelRequestMessage(CurrentUserContext);
			                  FillInitModelRequestMessage(request);
			                  response = service.InitLoginOrRegisterModel(request);
			              }
			              FillModel(response);
						  Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Login or Register"));
			}
          }

          protected virtual void FillModel(Services.Community.Contracts.Users.InitLoginOrRegisterModelResponseMessage resp)
          {
                        if(resp.PageTitle != null)
            {
                Model.PageTitle.Value = resp.PageTitle; 
                Model.PageTitle.OriginalValue = Model.PageTitle.Value; 
            }
             if(resp.PageContent != null)
            {
                Model.PageContent.Value = resp.PageContent; 
                Model.PageContent.OriginalValue = Model.PageContent.Value; 
            }
             if(resp.RedirectURL != null)
            {
                Model.RedirectURL.Value = resp.RedirectURL; 
                Model.RedirectURL.OriginalValue = Model.RedirectURL.Value; 
            }
             if(resp.NoticeUID != null)
            {
                Model.NoticeUID.Value = resp.NoticeUID; 
                Model.NoticeUID.OriginalValue = Model.NoticeUID.Value; 
            }
            
            OnAfterFillModel();
          }
          protected virtual void FillInitModelRequestMessage(Services.Community.Contracts.Users.InitLoginOrRegisterModelRequestMessage req)
          {
            if(Model.InitAction == Models.LoginOrRegisterInitActionEnum.Index)
            {
                        req.NoticeUID = _indexNoticeUID;
		            req.ControllerInitActionName = Models.LoginOrRegisterInitActionEnum.Index.ToString();
		   
            }
          }
        #endregion

    }
}
