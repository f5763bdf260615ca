/*
 * Builds and caches the view-element tree for the warning box and back-to-login area of the access
 * recovery screen, and handles the SendMail and ToggleCertificate form posts. Each Initialize
 * method creates its element only while its field is null, assigns that field before calling the
 * child's initializer so the child can take it as ParentElement, and then adds the child to its
 * ChildElements or Cells collection. InitializeElements starts the build from the main form, and
 * CleanElements nulls the cached fields it lists so the next build creates fresh elements. Both
 * actions apply the posted form to the model, check credits, run the before and after meta-actions
 * around an overridable Internal method, and render the screen's view.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Rendering; 
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using AlneDex.Mvc.Community.Users.Models;
	/// <summary>
	/// Controller for screen Community.Users.AccessRecovery 
	/// </summary>
	public abstract partial class AccessRecoveryControllerGenerated 
		: CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel>
	{
        /// <summary>
        /// Initialize Element: Control: divWarningBox, Element: tblWBTable, Element: tr, Element: td, Row: 1, Column: 1
        /// </summary>
		public virtual void InitializeUseSimpleDIVWarningBoxWBTableR1C1Element()
        {
			// The null guard makes repeated calls keep the existing cell and its children; the
			// cell is rebuilt only after CleanElements has reset this field.
			if(this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC1 == null)
		    {
		            // ParentElement takes whatever the row field holds at this moment, so the row
		            // must already be assigned for the cell to be linked to it.
		            this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC1 = new MVCViewTableCell(null)
		            {
		                Controller = this,
		                Id = "divUseSimpleDIV_divWarningBox_tblWBTable_trR1_tdC1",
		                CssClass = "DIVMessageImage",
		                
		                ParentElement =  this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1 
		            };
                    
                     
					// The cell field is already set, so the image built by the next call gets this
					// cell as its ParentElement; only then is the image added as the cell's single
					// child.
					this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC1.ChildElements = new MVCViewElementCollection();
					this.InitializeSimpleWBImageP2GenElement();
					this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC1.ChildElements.Add(this._imgSimpleWBImageP2Gen);
		    }
		}
		
        /// <summary>
        /// Initialize Element: Control: SimpleWBImageP2Gen, Element: img, Row: -1, Column: -1
        /// </summary>
		public virtual void InitializeSimpleWBImageP2GenElement()
        {
			if(this._imgSimpleWBImageP2Gen == null)
		    {
          			// One wrapper instance is shared by HelpText and Title, while Alt gets a
          			// separate wrapper holding the same text.
          			StringValueWrapper p31864 =  new StringValueWrapper("Warning") ; 
		            // Source is built by passing a relative path with a backslash separator to
		            // GenerateContentUrl, and the wrapped result is stored once, at build time.
		            this._imgSimpleWBImageP2Gen = new MVCViewImage("Community.Users.AccessRecovery.imgSimpleWBImageP2GenAlt")
		            {
		                Controller = this,
		                Id = "imgSimpleWBImageP2Gen",
		                Alt= new StringValueWrapper("Warning"),
		                
		                ParentElement =  this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC1 
		                ,HelpText = p31864
						,Title = p31864
						,Source = new StringValueWrapper(this.GenerateContentUrl("Images\\dialog_alert_mini.gif"))
						
		            };
		    }
		}

        /// <summary>
        /// Initialize Element: Control: divWarningBox, Element: tblWBTable, Element: tr, Element: td, Row: 1, Column: 2
        /// </summary>
		public virtual void InitializeUseSimpleDIVWarningBoxWBTableR1C2Element()
        {
			// Same lazy pattern as the first cell, for the second column of the same row, but with
			// no CSS class.
			if(this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC2 == null)
		    {
		            this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC2 = new MVCViewTableCell(null)
		            {
		                Controller = this,
		                Id = "divUseSimpleDIV_divWarningBox_tblWBTable_trR1_tdC2",
		                
		                ParentElement =  this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1 
		            };
                    
                     
					// The span is created with this cell as its parent and becomes the cell's only
					// child.
					this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC2.ChildElements = new MVCViewElementCollection();
					this.InitializeSimpleWarningbWeWillNeverAskYouForPGenElement();
					this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC2.ChildElements.Add(this._spnSimpleWarningbWeWillNeverAskYouForPGen);
		    }
		}
		
        /// <summary>
        /// Initialize Element: Control: SimpleWarningbWeWillNeverAskYouForPGen, Element: span, Row: -1, Column: -1
        /// </summary>
		public virtual void InitializeSimpleWarningbWeWillNeverAskYouForPGenElement()
        {
			if(this._spnSimpleWarningbWeWillNeverAskYouForPGen == null)
		    {
          			// HelpText, Title and Text all share this single wrapper, so changing one of
          			// them on the wrapper changes all three.
          			StringValueWrapper p31865 =  new StringValueWrapper("<b>Warning:</b> We will never ask you for personal details by email. Please, be suspicious of any familliar message asking you for password or any other confidential data.") ; 
		            this._spnSimpleWarningbWeWillNeverAskYouForPGen = new MVCViewSpan("Community.Users.AccessRecovery.spnSimpleWarningbWeWillNeverAskYouForPGen")
		            {
		                Controller = this,
		                Id = "spnSimpleWarningbWeWillNeverAskYouForPGen",
		                
		                ParentElement =  this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC2 
		                ,HelpText = p31865
						,Title = p31865
						,Text = p31865
						
		            };
              		
			        // Only when Text holds a StringFormatValueWrapper are its format values copied
			        // into the data-sentencevalues attribute; for any other wrapper type the
			        // attribute is left unset.
			        if(this._spnSimpleWarningbWeWillNeverAskYouForPGen.Text is StringFormatValueWrapper) 
		            {
					    var richTextValues = new System.Collections.Generic.List<dynamic>();
				       	var wrapper = this._spnSimpleWarningbWeWillNeverAskYouForPGen.Text as StringFormatValueWrapper;
					    foreach(var value in wrapper.Values)
					    {
					        // Kind is always empty and a value without HasValue becomes an empty
					        // string; for values "a" and a missing one, the list is
					        // [{Kind:"",Value:"a"},{Kind:"",Value:""}].
					        richTextValues.Add(new { Kind = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					    }
					    // The list is serialized by JsonHelper into a form meant for an HTML
					    // attribute value, replacing any earlier value under the same key.
					    this._spnSimpleWarningbWeWillNeverAskYouForPGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(richTextValues);
			        }
		    }
		}
        
        /// <summary>
        /// Initialize Element: Control: backToLoginContent, Element: table, Row: -1, Column: -1
        /// </summary>
		public virtual void InitializeBackToLoginContentElement()
        {
			// The table hangs directly under the main form and has one row with one cell, which
			// holds the back-to-login button.
			if(this._tblBackToLoginContent == null)
		    {
		            this._tblBackToLoginContent = new MVCViewTable(null)
		            {
		                Controller = this,
		                Id = "tblBackToLoginContent",
		                CssClass = "Form",
		                
		                ParentElement =  this._frmMainForm     
		                ,IsVisible = new DelegateValueWrapper<bool?>(
		                () =>
		                    {
		                        // The lambda runs each time IsVisible is read, so visibility
		                        // follows ShowBackToLogin on the model at that moment rather than
		                        // when the table was built.
		                        return Model.ShowBackToLogin.Value.Value;
		                    }) };
                    
                     
					this._tblBackToLoginContent.ChildElements = new MVCViewElementCollection();
					this.InitializeBackToLoginContentR1Element();
					this._tblBackToLoginContent.ChildElements.Add(this._tblBackToLoginContentTrR1);
		    }
		}
		
        /// <summary>
        /// Initialize Element: Control: backToLoginContent, Element: table, Element: tr, Row: 1, Column: -1
        /// </summary>
		public virtual void InitializeBackToLoginContentR1Element()
        {
			if(this._tblBackToLoginContentTrR1 == null)
		    {
		            // The row's ParentElement reads the table field, which
		            // InitializeBackToLoginContentElement assigns before calling this method.
		            this._tblBackToLoginContentTrR1 = new MVCViewTableRow(null)
		            {
		                Controller = this,
		                Id = "tblBackToLoginContent_trR1",
		                
		                ParentElement =  this._tblBackToLoginContent 
		            };
                    
                     
					// Rows hold their cells in a Cells collection rather than ChildElements, so
					// the cell is added there.
					this._tblBackToLoginContentTrR1.Cells = new MVCViewTableCellCollection();
					this.InitializeBackToLoginContentR1C1Element();
		 			this._tblBackToLoginContentTrR1.Cells.Add(this._tblBackToLoginContentTrR1TdC1);
		    }
		}


        /// <summary>
        /// Initialize Element: Control: backToLoginContent, Element: table, Element: tr, Element: td, Row: 1, Column: 1
        /// </summary>
		public virtual void InitializeBackToLoginContentR1C1Element()
        {
			if(this._tblBackToLoginContentTrR1TdC1 == null)
		    {
		            this._tblBackToLoginContentTrR1TdC1 = new MVCViewTableCell(null)
		            {
		                Controller = this,
		                Id = "tblBackToLoginContent_trR1_tdC1",
		                
		                ParentElement =  this._tblBackToLoginContentTrR1 
		            };
                    
                     
					// The cell field is set before the button is built, so the button takes this
					// cell as ParentElement and is then added as its child.
					this._tblBackToLoginContentTrR1TdC1.ChildElements = new MVCViewElementCollection();
					this.InitializeBackToLoginElement();
					this._tblBackToLoginContentTrR1TdC1.ChildElements.Add(this._btnBackToLogin);
		    }
		}
		
        /// <summary>
        /// Initialize Element: Control: btnBackToLogin, Element: button, Row: -1, Column: -1
        /// </summary>
		public virtual void InitializeBackToLoginElement()
        {
			if(this._btnBackToLogin == null)
		    {
          			// The same wrapper serves as the button's HelpText, Title and Text.
          			StringValueWrapper p31882 =  new StringValueWrapper("Go back to login page") ; 
		            this._btnBackToLogin = new MVCViewButton("Community.Users.AccessRecovery.btnBackToLogin")
		            {
		                Controller = this,
		                Id = "btnBackToLogin",
		                
		                ParentElement =  this._tblBackToLoginContentTrR1TdC1 
		                ,HelpText = p31882
						,Title = p31882
						,Text = p31882
						
		            };
              		
			        // As with the warning span, data-sentencevalues is written only when Text is a
			        // StringFormatValueWrapper, with missing values turned into empty strings.
			        if(this._btnBackToLogin.Text is StringFormatValueWrapper) 
		            {
					    var richTextValues = new System.Collections.Generic.List<dynamic>();
				       	var wrapper = this._btnBackToLogin.Text as StringFormatValueWrapper;
					    foreach(var value in wrapper.Values)
					    {
					        richTextValues.Add(new { Kind = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					    }
					    this._btnBackToLogin.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(richTextValues);
			        }
				// Clicking the button redirects to the Index action of the Login controller in
				// this controller's AREA_NAME area, passing two arguments.
				this._btnBackToLogin.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
				    Controller=this,
				    AreaName=AREA_NAME,
				    ControllerName="Login"
				    ,
				    ActionName="Index" 
				    
					, Arguments = new MVCViewArgumentCollection(new [] {
					new MVCViewArgument (){
					    // CurrentUrl and CurrentPageName are read once, while the button is built;
					    // since the button is cached, later model changes reach these arguments
					    // only after CleanElements and a rebuild.
					    Name="prevCtxUrl", Value= Model.CurrentUrl },
					new MVCViewArgument (){
					    Name="prevCtxLbl", Value= Model.CurrentPageName },
					}) 
				
				});
				// Passes the "Login.Index" action key together with the button to
				// GetServiceActionConfiguration, after the click trigger has been attached.
				this.GetServiceActionConfiguration(new[] { "Login.Index" }, this._btnBackToLogin);
		    }
		}

		/// <summary>
		/// The base elements are built first, then the main form tree, and
		/// OnAfterInitializeElements runs last, so it sees every element already in place.
		/// </summary>
		public override void InitializeElements()
		{
		    base.InitializeElements();
		    this.InitializeMainFormElement();
			
			this.OnAfterInitializeElements();
		}
		
        /// <summary>
        /// Update the Mvc View Element depending on the provided Perspective Model element data
        /// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
		    var currentPerspective = Model.CurrentPerspective;
		            
		    

		            
			return result;
		} 
		
        /// <summary>
        /// Update the Mvc View Element HelpText depending on the provided Perspective Model element data
        /// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
		    var currentPerspective = Model.CurrentPerspective;
		            
		    

		            
			return result;
		} 
		
        /// <summary>
        /// Update the Mvc View Element ToolTip depending on the provided Perspective Model element data
        /// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
		    var currentPerspective = Model.CurrentPerspective;
		            
		    

		            
			return result;
		} 
		
		/// <summary>
		/// Clearing these fields is what lets the null-guarded initializers build a new tree on the
		/// next InitializeElements, with fresh values captured from the model.
		/// </summary>
		protected virtual void CleanElements()
		{
				this._frmMainForm = null;
				this._frmMainFormTblHeaderTable = null;
				this._frmMainFormTblHeaderTableTrRow1 = null;
				this._frmMainFormTblHeaderTableTrRow1TdCell1 = null;
				this._frmMainFormTblHeaderTableTrRow1TdCell1TblTable = null;
				this._frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1 = null;
				this._frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1TdCell1 = null;
				this._spnPasswordRecoveryGen = null;
				this._tblMainContent = null;
				this._tblMainContentTrR1 = null;
				this._tblMainContentTrR1TdC1 = null;
				this._tblMainContentTrR1TdC1DivHeaderText = null;
				this._tblMainContentTrR1TdC1DivHeaderTextTblHTTable = null;
				this._tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1 = null;
				this._tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1TdC1 = null;
				this._lblYouHave2DifferentPossibilitiesGen = null;
				this._tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2 = null;
				this._tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2TdC1 = null;
				this._lblChooseTheOneYouWouldLikeToUseGen = null;
				this._tblMainContentTrR1TdC1DivCertificateOption = null;
				this._spnRecoverPasswordUsingAnbAuthentGen = null;
				this._divUseCertificateDIV = null;
				this._divUseCertificateDIVTblUCTable = null;
				this._divUseCertificateDIVTblUCTableTrCerRow1 = null;
				this._divUseCertificateDIVTblUCTableTrCerRow1TdC1 = null;
				this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable = null;
				this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow = null;
				this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1 = null;
				this._imgUCITImgP2Gen = null;
				this._divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2 = null;
				this._spnInOrderToRecoverYourPasswordUsGen = null;
				this._divUseCertificateDIVTblUCTableTrCerRow2 = null;
				this._divUseCertificateDIVTblUCTableTrCerRow2TdC1 = null;
				this._lnkLoginLink = null;
				this._tblMainContentTrR1TdC1DivSecurityQuestionOption = null;
				this._spnRecoverPasswordUsingYourAccounGen = null;
				this._divUseSecurityquestionDIV = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimple = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1 = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1 = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1 = null;
				this._spnAccountUsernameGen = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2 = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC1 = null;
				this._txtUsernameValueGen = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC2 = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC3 = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3 = null;
				this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3TdC1 = null;
				this._btnSecurityQuestionEmailBt = null;
				this._divUseSecurityquestionDIVDivWarningBox = null;
				this._divUseSecurityquestionDIVDivWarningBoxTblWBTable = null;
				this._divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1 = null;
				this._divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC1 = null;
				this._imgWBImageP2Gen = null;
				this._divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC2 = null;
				this._spnbWarningbWeWillNeverAskYouForPGen = null;
				this._tblMainContentTrR1TdC1DivSimpleOption = null;
				this._spnSimpleRecoverPasswordUsingYourAccounGen = null;
				this._divUseSimpleDIV = null;
				this._divUseSimpleDIVFrmSubmitForm = null;
				this._divUseSimpleDIVFrmSubmitFormTblUETable1 = null;
				this._divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1 = null;
				this._divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1TdC1 = null;
				this._spnSimpleAccountUsernameGen = null;
				this._divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2 = null;
				this._divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC1 = null;
				this._txtSimpleUsernameValueGen = null;
				this._divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC2 = null;
				this._divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC3 = null;
				this._divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3 = null;
				this._divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3TdC1 = null;
				this._btnSimpleBt = null;
				this._divUseSimpleDIVDivWarningBox = null;
				this._divUseSimpleDIVDivWarningBoxTblWBTable = null;
				this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1 = null;
				this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC1 = null;
				this._imgSimpleWBImageP2Gen = null;
				this._divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC2 = null;
				this._spnSimpleWarningbWeWillNeverAskYouForPGen = null;
				this._tblBackToLoginContent = null;
				this._tblBackToLoginContentTrR1 = null;
				this._tblBackToLoginContentTrR1TdC1 = null;
				this._btnBackToLogin = null;
		}
		

		protected override void SetModelDefaultValues()
        {
            
        }
        
		protected override  void InitializeModelAttributes() 
		{
            
		}
		
        /// <summary>
        /// Generated method SendMail for method (from service) AccessRecovery.SendMail
        /// </summary>
        public ActionResult SendMail(FormCollection frmData)
        {
            // The model is created here only when model storage is disabled and no model exists
            // yet; otherwise the current Model is used as it stands.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }
        
            // The posted values are applied to the model before anything else reads it, including
            // the recovery type and the credit checks.
            this.UpdateValueNodes(frmData);
            // Convert.ToInt16 turns a missing recoveryType into 0 and "2" into 2, but throws
            // FormatException for non-numeric text and OverflowException for numbers outside the
            // Int16 range.
            this._sendMailRecoveryType = Convert.ToInt16(Request.Form["recoveryType"]);
            
            // This runs after the form values are applied and before the credit and meta-action
            // checks decide what result is returned.
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult remains the return value whenever a check fails on an Ajax request,
            // since only non-Ajax requests get the re-rendered view.
            ActionResult toRet = new EmptyResult();



            // Credits are checked under the plain "AccessRecovery.SendMail" key, while a
            // successful action is recorded further down under a key that begins with ScreenCode.
            if (this.HasCreditsToPerformAction("AccessRecovery.SendMail"))
            {
                // When the before meta-action returns false, SendMailInternal and the after
                // meta-action are both skipped.
                if (this.ExecuteBeforeActionMetaAction("SendMail"))
                {
                    toRet = this.SendMailInternal(frmData);
					
                    // The after meta-action runs once SendMailInternal has returned, and only then
                    // is IsActionSuccesful checked to decide whether credits are charged.
                    this.ExecuteAfterActionMetaAction("SendMail");

                    if (this.IsActionSuccesful())
                    {
					    // The credit key is ScreenCode followed by ".AccessRecovery.SendMail"; for
					    // a ScreenCode of "X" this gives "X.AccessRecovery.SendMail".
					    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AccessRecovery.SendMail", "AccessRecovery", "Community");
                    }
                }
                else 
                {
                    // A failure message is added to the controller before deciding whether to
                    // render a page.
                    this.AddExecuteBeforeActionFailedMessage("SendMail");

                    if (!this.Request.IsAjaxRequest())
                    {
                        // The element tree is built before the view is returned, so the full page
                        // can render along with the failure message.
                        this.InitializeElements();
                        toRet = View(this.ViewName, this.Model);
                    }
                }

                
            }
            else
		    {
		        // Insufficient credits add their own message and, for non-Ajax requests, render
		        // the same view, while Ajax requests get the EmptyResult.
		        this.AddCreditsInsufficientMessage();
		        if (!this.Request.IsAjaxRequest())
		        {
		            this.InitializeElements();
		            toRet = View(this.ViewName, this.Model);
		        }
		    }

            return toRet;
        }
        
        /// <summary>
        /// Internal method for SendMail- let implementation for extended controllers
        /// </summary>
        protected virtual ActionResult SendMailInternal(FormCollection frmData)
        {
            // The default implementation only builds the elements and renders the view; an
            // override can replace it and still run inside the credit and meta-action checks
            // above.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }






        /// <summary>
        /// Generated method ToggleCertificate for method (from service) AccessRecovery.ToggleCertificate
        /// </summary>
        public ActionResult ToggleCertificate(FormCollection frmData)
        {
            // Follows the same steps as SendMail, except that it reads no recovery type from the
            // form.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }
        
            this.UpdateValueNodes(frmData);
            


            MainFormUpdateReferenceDataVersionNorm();
            ActionResult toRet = new EmptyResult();



            // Credits are checked under "AccessRecovery.ToggleCertificate", and a successful
            // action is charged under ScreenCode followed by ".AccessRecovery.ToggleCertificate".
            if (this.HasCreditsToPerformAction("AccessRecovery.ToggleCertificate"))
            {
                if (this.ExecuteBeforeActionMetaAction("ToggleCertificate"))
                {
                    toRet = this.ToggleCertificateInternal(frmData);
					
                    this.ExecuteAfterActionMetaAction("ToggleCertificate");

                    // Credits are recorded only when IsActionSuccesful reports success after the
                    // after meta-action has run.
                    if (this.IsActionSuccesful())
                    {
					    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AccessRecovery.ToggleCertificate", "AccessRecovery", "Community");
                    }
                }
                else 
                {
                    this.AddExecuteBeforeActionFailedMessage("ToggleCertificate");

                    // As in SendMail, Ajax requests get the EmptyResult while full requests get
                    // the re-rendered view with the failure message.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        toRet = View(this.ViewName, this.Model);
                    }
                }

                
            }
            else
		    {
		        this.AddCreditsInsufficientMessage();
		        if (!this.Request.IsAjaxRequest())
		        {
		            this.InitializeElements();
		            toRet = View(this.ViewName, this.Model);
		        }
		    }

            return toRet;
        }
        
        /// <summary>
        /// Internal method for ToggleCertificate- let implementation for extended controllers
        /// </summary>
        protected virtual ActionResult ToggleCertificateInternal(FormCollection frmData)
        {
            // The default implementation builds the element tree and returns the screen's view
            // with the current model.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
		
	}
}
