/*
 * Builds and serves a confirmation screen for changing the assessment of replies. It has a fixed
 * tree of view elements (a form, nested tables, a warning image, two warning texts, a span bound
 * to the model's message and a Confirm button) and two MVC actions, Index and Confirm. Index
 * stores its callback arguments, runs credit and before-action checks, then IndexInternal calls
 * InitModel; InitModelInternal asks the tendering service client for the initial data and
 * FillModel copies it into the model. InitializeElements builds the tree through
 * InitializeMainFormElement, where each Initialize method creates its element only while its field
 * is null, calls the method for its child and then adds that child. The Confirm button posts back
 * by AJAX to Confirm, which reads the form into value nodes before running the same credit and
 * hook checks, and CleanElements nulls every element field so the tree can be built again.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using global::System.IO;
    using global::System.Text;
    using global::Newtonsoft.Json;
    using global::System.Web.Mvc;
    using global::Fenlalio.CommonLibrary.MvcBase;
    using global::Fenlalio.CommonLibrary.EntitiesBase;
    using global::Fenlalio.CommonLibrary.MvcBase.Models;
    using global::Fenlalio.ReferenceData.Services.Contracts;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.Services;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.DocumentsManager;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.SOA;
    using global::Fenlalio.CommonLibrary.Common.Collections;
    using global::Fenlalio.CommonLibrary.Localization;
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.ReferenceData.Services.Contracts.Entities;
    using global::Fenlalio.Translator.Entities;
    using global::Fenlalio.CommonLibrary.Services.Contracts;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Entities;
    using global::Fenlalio.BI.Services.Contracts;

    using SYSDate = System.DateTime;
    using Common = global::Fenlalio.CommonLibrary.DocumentsManager.Common;

    /// <summary>
    /// Abstract base for the screen controller: actions, element building and model loading live
    /// here, and a derived class changes behaviour by overriding the virtual Initialize and
    /// Internal methods rather than the public actions.
    /// </summary>
    public abstract class ChangeReplyAssessmentControllerGenerated: BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentModel>
    {
#region Area Name

        /// <summary>
        /// Returned by AreaName, which the Confirm button's postback trigger reads, so changing it
        /// moves the postback target as well.
        /// </summary>
        private const string AREA_NAME = "Tendering";

#endregion
#region Controller Name

        /// <summary>
        /// Returned by ControllerName, which the Confirm button's postback trigger also reads.
        /// </summary>
        private const string CONTROLLER_NAME = "ChangeReplyAssessment";

#endregion
#region View Name

        /// <summary>
        /// Returned by ViewName, but both actions also pass this constant directly to
        /// CreditViewAction, so overriding ViewName changes the rendered view without changing the
        /// name sent with the credit call.
        /// </summary>
        private const string VIEW_NAME = "ChangeReplyAssessment";

#endregion

        /// <summary>
        /// Nullable perspective handed to the model constructor in CreateModel.
        /// </summary>
        private global::System.Nullable<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentPerspectiveEnum> _currentPerspective;

#region Screen Information
        
        /// <summary>
        /// The same literal is passed as the last argument of CreditViewAction in Index and
        /// Confirm, so keep the two in step if either changes.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return ("BusinessLine");
            }
        }
        
        public override string AreaName
        {
            get
            {
                return (AREA_NAME);
            }
        }

        public override string ControllerName
        {
            get
            {
                return (CONTROLLER_NAME);
            }
        }

        public override string ViewName 
        {
            get
            {
                return (VIEW_NAME);
            }
        }

        public override string ScreenCode
        {
            get
            {
                // Used as the prefix of the credit keys in both actions; for Confirm the key
                // becomes
                // "BusinessLine.Tendering.ChangeReplyAssessment.ChangeReplyAssessment.Confirm". It
                // is also passed to GetScreenLabelSentenceValue when the page name is loaded, and
                // each element's text key starts with the same string.
                return ("BusinessLine.Tendering.ChangeReplyAssessment");
            }
        }

#endregion        
 
 #region Index_CallBack_Arguments

		/// <summary>
		/// Set from the Index query arguments before any model or credit work, so it holds the
		/// caller's values even when Index later fails its checks; it stays null until Index runs.
		/// </summary>
		private string _indexCallBackControllerName = null;

		public string IndexCallBackControllerName
		{
			get
			{
				return this._indexCallBackControllerName;
			}

			set
			{
				this._indexCallBackControllerName = value;
			}
		}

		/// <summary>
		/// Holds the callBackModelKey argument of the last Index call on this instance, null until
		/// then.
		/// </summary>
		private string _indexCallBackModelKey = null;

		public string IndexCallBackModelKey
		{
			get
			{
				return this._indexCallBackModelKey;
			}

			set
			{
				this._indexCallBackModelKey = value;
			}
		}

		/// <summary>
		/// Holds the callBackMethodName argument of the last Index call on this instance, null
		/// until then.
		/// </summary>
		private string _indexCallBackMethodName = null;

		public string IndexCallBackMethodName
		{
			get
			{
				return this._indexCallBackMethodName;
			}

			set
			{
				this._indexCallBackMethodName = value;
			}
		}

#endregion

		/// <summary>
		/// Created on first use by BreadCrumbAvailabledScreenCodes and then reused.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Returns the same list instance on every call, so entries a caller adds stay visible to
		/// later callers of this controller; it starts empty.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		protected override bool DisableAccessValidation()
		{
			return true;
		}

#region Elements

        /// <summary>
        /// Root of the element tree; each field below holds one node, and its name spells the path
        /// from the render table down to that node.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell2;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell2TblTable;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgSmartyWarningP2Gen;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnYourRequestIsBeingCanceledGen;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnThisIsANonreversibleActionGen;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1SpnTermsOfUse;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell2TblTableTrRow2;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2;

        /// <summary>
        /// The only interactive element on the screen; its click trigger posts to the Confirm
        /// action.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmGen;

		/// <summary>
		/// Entry point of the tree build, called from InitializeElements. Only the form is stored
		/// in ViewData, under "frmMainForm"; the render table is registered separately through
		/// AddViewElementInstance.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// This null guard makes repeated calls keep the existing tree; to rebuild,
			// CleanElements must first clear the fields.
			if(this._frmMainForm == null)
			{
				this._frmMainForm = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm",
				};

				// The collection must exist before the Add below, because the form is created
				// without one.
				this._frmMainForm.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// The child is created first so that the Add below receives a built element rather
				// than null; the child also reads _frmMainForm as its parent, which is why the
				// form is assigned above.
				this.InitializeRenderElementElement();
				
				this._frmMainForm.ChildElements.Add(_tblRenderElement);

				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Creates the outer "FormContainer" table. Its ParentElement is read from _frmMainForm at
		/// construction, so calling this before InitializeMainFormElement leaves the parent null.
		/// </summary>
		public virtual void InitializeRenderElementElement()
		{
			if(this._tblRenderElement == null)
			{
				this._tblRenderElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = "tblRenderElement",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm,
				};

				this._tblRenderElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeRenderElementRow1Element();
				
				this._tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);

				// Registers the table under the key "RenderElement" so it can be looked up by that
				// name as well as through the form's children.
				this.AddViewElementInstance("RenderElement", this._tblRenderElement);
			}
		}

		/// <summary>
		/// Table rows keep their cells in a Cells collection instead of ChildElements, so every row
		/// method assigns Cells before adding.
		/// </summary>
		public virtual void InitializeRenderElementRow1Element()
		{
			if(this._tblRenderElementTrRow1 == null)
			{
				this._tblRenderElementTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1",
					ParentElement = this._tblRenderElement,
				};

				this._tblRenderElementTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeRenderElementRow1Cell2Element();
				
				this._tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2);
			}
		}

		/// <summary>
		/// Single cell of the outer row, holding the inner layout table.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2Element()
		{
			if(this._tblRenderElementTrRow1TdCell2 == null)
			{
				this._tblRenderElementTrRow1TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2",
					ParentElement = this._tblRenderElementTrRow1,
				};

				this._tblRenderElementTrRow1TdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeRenderElementRow1Cell2TableElement();
				
				this._tblRenderElementTrRow1TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTable);
			}
		}

		/// <summary>
		/// Inner layout table with two rows, added in display order: the bordered warning block
		/// first, then the row with the Confirm button.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableElement()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTable == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable",
					ParentElement = this._tblRenderElementTrRow1TdCell2,
				};

				this._tblRenderElementTrRow1TdCell2TblTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// The first row is built and added before the second; swapping these pairs would
				// render the button above the warning.
				this.InitializeRenderElementRow1Cell2TableRow1Element();
				
				this._tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1);

				this.InitializeRenderElementRow1Cell2TableRow2Element();
				
				this._tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow2);
			}
		}

		public virtual void InitializeRenderElementRow1Cell2TableRow1Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTable,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Cell that wraps the bordered warning table.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2);
			}
		}

		/// <summary>
		/// Bordered table, styled "BorderSolidGreyStyle", that frames the warning image and texts.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2",
					CssClass = "BorderSolidGreyStyle",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1);
			}
		}

		/// <summary>
		/// One row with two cells added left to right: the image cell, then the cell holding the
		/// text table.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell1Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1);

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2);
			}
		}

		/// <summary>
		/// Image cell, styled "AlignTop" so the icon sits at the top of the text column next to it.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell1Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell1",
					CssClass = "AlignTop",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeSmartyWarningP2GenElement();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1.ChildElements.Add(_imgSmartyWarningP2Gen);
			}
		}

		/// <summary>
		/// Builds the warning icon. The constructor receives a screen-qualified key, while Alt,
		/// HelpText and Title get literal "Warning" wrappers; HelpText and Title share one wrapper
		/// instance.
		/// </summary>
		public virtual void InitializeSmartyWarningP2GenElement()
		{
			if(this._imgSmartyWarningP2Gen == null)
			{
				StringValueWrapper imgSmartyWarningP2GenTooltip = new StringValueWrapper("Warning");
				this._imgSmartyWarningP2Gen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.ChangeReplyAssessment.imgSmartyWarningP2GenAlt")
				{
					Controller = this,
					Id = "imgSmartyWarningP2Gen",
                    Alt = new StringValueWrapper("Warning"),
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1,
					HelpText = imgSmartyWarningP2GenTooltip,
					Title = imgSmartyWarningP2GenTooltip,
				};
				// Source is set after construction from the relative path
				// "Images\smarty_warning.png", built with a backslash separator and passed through
				// GenerateContentUrl.
				this._imgSmartyWarningP2Gen.Source = new StringValueWrapper(GenerateContentUrl(((("Images" + "\\")
								+ "smarty_warning.png"))));
			}
		}

		/// <summary>
		/// Text cell beside the icon, holding a four-row table.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableElement();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable);
			}
		}

		/// <summary>
		/// Four rows, added top to bottom: header text, sub-header text, an empty spacer row and
		/// the model-bound message.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableElement()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1);

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2);

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3);

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4);
			}
		}

		/// <summary>
		/// First text row, holding the header span.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Row1Cell1Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1);
			}
		}

		/// <summary>
		/// Cell for the header span, with no styling of its own; the span carries the header class.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow1Row1Cell1Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow1_tdRow1Cell1",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeYourRequestIsBeingCanceledGenElement();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1.ChildElements.Add(_spnYourRequestIsBeingCanceledGen);
			}
		}

		/// <summary>
		/// Header span, styled "CancelRequestWarningHeader". One wrapper serves as its Text,
		/// HelpText and Title, and the constructor receives the screen-qualified key for this span.
		/// </summary>
		public virtual void InitializeYourRequestIsBeingCanceledGenElement()
		{
			if(this._spnYourRequestIsBeingCanceledGen == null)
			{
				StringValueWrapper spnYourRequestIsBeingCanceledGenHelpText = new StringValueWrapper("You are changing the assessment of some replies");
				this._spnYourRequestIsBeingCanceledGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ChangeReplyAssessment.spnYourRequestIsBeingCanceledGen")
				{
					Controller = this,
					Id = "spnYourRequestIsBeingCanceledGen",
					CssClass = "CancelRequestWarningHeader",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1,
					Text = spnYourRequestIsBeingCanceledGenHelpText,
					HelpText = spnYourRequestIsBeingCanceledGenHelpText,
					Title = spnYourRequestIsBeingCanceledGenHelpText,
				};
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// object with an empty Sentence and its Value, or an empty string when it has
				// none; values "A" and a missing one give the list
				// [{Sentence:"",Value:"A"},{Sentence:"",Value:""}], which is serialized into the
				// data-sentencevalues attribute.
				if((this._spnYourRequestIsBeingCanceledGen.Text is StringFormatValueWrapper))
				{
					var values = new List<object>();
					var stringFormatValueWrapper = (this._spnYourRequestIsBeingCanceledGen.Text as StringFormatValueWrapper);
					foreach(var item in stringFormatValueWrapper.Values)
					{
						values.Add(new { Sentence = string.Empty, Value = (item.HasValue) ? item.Value : string.Empty });
					}
					this._spnYourRequestIsBeingCanceledGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		/// <summary>
		/// Second text row, holding the sub-header span.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Row2Cell1Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1);
			}
		}

		/// <summary>
		/// Unlike the header, the style "CancelRequestWarningSubHeader" sits on this cell rather
		/// than on the span inside it.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow2Row2Cell1Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow2_tdRow2Cell1",
					CssClass = "CancelRequestWarningSubHeader",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeThisIsANonreversibleActionGenElement();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements.Add(_spnThisIsANonreversibleActionGen);
			}
		}

		/// <summary>
		/// Sub-header span; one wrapper serves as its Text, HelpText and Title, and no CSS class is
		/// set on the span itself.
		/// </summary>
		public virtual void InitializeThisIsANonreversibleActionGenElement()
		{
			if(this._spnThisIsANonreversibleActionGen == null)
			{
				StringValueWrapper spnThisIsANonreversibleActionGenHelpText = new StringValueWrapper(" We advise you to analyze bellow the risks and impacts that may result of this action");
				this._spnThisIsANonreversibleActionGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ChangeReplyAssessment.spnThisIsANonreversibleActionGen")
				{
					Controller = this,
					Id = "spnThisIsANonreversibleActionGen",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1,
					Text = spnThisIsANonreversibleActionGenHelpText,
					HelpText = spnThisIsANonreversibleActionGenHelpText,
					Title = spnThisIsANonreversibleActionGenHelpText,
				};
				// Same serialization of format values into data-sentencevalues as the header,
				// taken only when Text is a StringFormatValueWrapper.
				if((this._spnThisIsANonreversibleActionGen.Text is StringFormatValueWrapper))
				{
					var values = new List<object>();
					var stringFormatValueWrapper = (this._spnThisIsANonreversibleActionGen.Text as StringFormatValueWrapper);
					foreach(var item in stringFormatValueWrapper.Values)
					{
						values.Add(new { Sentence = string.Empty, Value = (item.HasValue) ? item.Value : string.Empty });
					}
					this._spnThisIsANonreversibleActionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		/// <summary>
		/// Third row, kept only to hold the spacer cell.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow3",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Row3Cell1Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1);
			}
		}

		/// <summary>
		/// Spacer cell styled "ElementGap". It gets no ChildElements collection because nothing is
		/// placed in it.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow3Row3Cell1Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow3_tdRow3Cell1",
					CssClass = "ElementGap",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3,
				};
			}
		}

		/// <summary>
		/// Fourth row, holding the span that shows the service-supplied message.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Row4Cell1Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1);
			}
		}

		/// <summary>
		/// Cell for the message span.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Row4Cell1Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4_tdRow4Cell1",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Row4Cell1TermsOfUseElement();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1SpnTermsOfUse);
			}
		}

		/// <summary>
		/// Message span bound to Model.ChangeReplyAssessmentMessage. This method reads that wrapper
		/// when it runs, so the model and its message wrapper must exist before InitializeElements
		/// is called.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Table2Table2Row1Cell2TableRow4Row4Cell1TermsOfUseElement()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1SpnTermsOfUse == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1SpnTermsOfUse = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
				{
					// ValueNode is a lambda, so it reads the wrapper on the model each time it is
					// evaluated, not the one present when the span was built.
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4_tdRow4Cell1_spnTermsOfUse",
					ValueNode = () => this.Model.ChangeReplyAssessmentMessage,
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1,
				};

				// Text is the message wrapper only when it holds a value; otherwise it is null.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1SpnTermsOfUse.Text = ((this.Model.ChangeReplyAssessmentMessage.HasValue) ? this.Model.ChangeReplyAssessmentMessage : null);
				// When the message wrapper is a StringFormatValueWrapper, its values are
				// serialized into data-sentencevalues, as for the static spans.
				if((this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1SpnTermsOfUse.Text is StringFormatValueWrapper))
				{
					var values = new List<object>();
					var stringFormatValueWrapper = (this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1SpnTermsOfUse.Text as StringFormatValueWrapper);
					foreach(var item in stringFormatValueWrapper.Values)
					{
						values.Add(new { Sentence = string.Empty, Value = (item.HasValue) ? item.Value : string.Empty });
					}
					this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1SpnTermsOfUse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// For an enabled message, the wrapper receives a node identifier whose Name equals
				// this span's Id, which links the model value to this element by name; a disabled
				// or null wrapper gets none.
				if(!object.ReferenceEquals(this.Model.ChangeReplyAssessmentMessage, null))
				{
					if(this.Model.ChangeReplyAssessmentMessage.IsEnabled)
					{
						global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _ChangeReplyAssessmentMessagenodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ChangeReplyAssessmentMessage);
						_ChangeReplyAssessmentMessagenodeId.Name = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable2_trTable2Row1_tdCell2_tblTable_trRow4_tdRow4Cell1_spnTermsOfUse";
						this.Model.ChangeReplyAssessmentMessage.NodeId = _ChangeReplyAssessmentMessagenodeId;
					}
				}
			}
		}

		/// <summary>
		/// Second row of the layout table, holding only the Confirm button.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow2Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow2 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTable,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				this.InitializeRenderElementRow1Cell2TableRow2Row2Cell2Element();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2);
			}
		}

		/// <summary>
		/// The "AlignRight" style places the button at the right edge of its row.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow2Row2Cell2Element()
		{
			if(this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 == null)
			{
				this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2_tdRow2Cell2",
					CssClass = "AlignRight",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow2,
				};

				this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				this.InitializeConfirmGenElement();
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2.ChildElements.Add(_btnConfirmGen);
			}
		}

		/// <summary>
		/// Builds the Confirm button. One "Confirm" wrapper serves as its Text, HelpText and Title,
		/// and the constructor receives the button's screen-qualified key.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
			if(this._btnConfirmGen == null)
			{
				StringValueWrapper btnConfirmGenTooltip = new StringValueWrapper("Confirm");
				this._btnConfirmGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ChangeReplyAssessment.btnConfirmGen")
				{
					Controller = this,
					Id = "btnConfirmGen",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2,
					Text = btnConfirmGenTooltip,
					HelpText = btnConfirmGenTooltip,
					Title = btnConfirmGenTooltip,
				};
				// Same serialization of format values into data-sentencevalues as the spans, taken
				// only when Text is a StringFormatValueWrapper.
				if((this._btnConfirmGen.Text is StringFormatValueWrapper))
				{
					var values = new List<object>();
					var stringFormatValueWrapper = (this._btnConfirmGen.Text as StringFormatValueWrapper);
					foreach(var item in stringFormatValueWrapper.Values)
					{
						values.Add(new { Sentence = string.Empty, Value = (item.HasValue) ? item.Value : string.Empty });
					}
					this._btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Clicking posts the form by AJAX to the Confirm action of this area and
				// controller. BypassFormSubmit is false, so the form fields are sent, and
				// BlockForm is true, so the form is blocked while the request runs.
				this._btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Confirm",
					UseAjax = true,
					BlockForm = true,
				});
                // Passes the button with the key "ChangeReplyAssessment.Confirm", the same key
                // that Confirm uses for its credit check.
                GetServiceActionConfiguration(new string[] { "ChangeReplyAssessment.Confirm" }, _btnConfirmGen);
			}
		}

#endregion

        /// <summary>
        /// Initialize all element in this controller instance.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, then this screen's tree, and
            // OnAfterInitializeElements runs last, so that hook sees the whole tree.
            base.InitializeElements();
            
			InitializeMainFormElement();
			this.OnAfterInitializeElements();

        }

#region Perspective Field Placeholders

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueWrapper = null;

			global::AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentPerspectiveEnum currentPerspective = Model.CurrentPerspective;
			
			return valueWrapper;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> valueWrapper = null;

			global::AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentPerspectiveEnum currentPerspective = Model.CurrentPerspective;
			
			return valueWrapper;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> valueWrapper = null;

			global::AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentPerspectiveEnum currentPerspective = Model.CurrentPerspective;
			
			return valueWrapper;
        }

#endregion

#region Initialization Functions

        /// <summary>
        /// Cleans up elements from the memory.
        /// </summary>
        protected virtual void CleanElements()
        {
			// Every element field is reset, so the next InitializeElements rebuilds the whole tree
			// because each null guard passes again. The form object already stored in ViewData is
			// not removed here.
			_frmMainForm = null;

			_tblRenderElement = null;

			_tblRenderElementTrRow1 = null;

			_tblRenderElementTrRow1TdCell2 = null;

			_tblRenderElementTrRow1TdCell2TblTable = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell1 = null;

			_imgSmartyWarningP2Gen = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTable = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow1TdRow1Cell1 = null;

			_spnYourRequestIsBeingCanceledGen = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow2TdRow2Cell1 = null;

			_spnThisIsANonreversibleActionGen = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow3TdRow3Cell1 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1TblTable2TrTable2Row1TdCell2TblTableTrRow4TdRow4Cell1SpnTermsOfUse = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow2 = null;

			_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell2 = null;

			_btnConfirmGen = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Handles the Confirm postback. When model storage is off and there is no model yet, it
        /// creates one with InitializeModel(false, ...), then copies the posted fields into value
        /// nodes before any check. The result starts as EmptyResult, so an AJAX request that fails
        /// the credit or before-action check returns an empty result together with the added
        /// message.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
			if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
			
            UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
            ActionResult result = new EmptyResult();
			// Checks credits under the same key that the button's service action configuration
			// uses.
			if (HasCreditsToPerformAction("ChangeReplyAssessment.Confirm"))
			{
				// When the before-action hook fails, ConfirmInternal does not run and the failure
				// message is added instead.
				if (ExecuteBeforeActionMetaAction("Confirm"))
				{

					result = ConfirmInternal(frmData);

					// The after-action hook runs whatever ConfirmInternal returned, but the credit
					// view action below is recorded only when IsActionSuccesful reports success.
					ExecuteAfterActionMetaAction("Confirm");

					if (IsActionSuccesful())
					{
						global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChangeReplyAssessment.Confirm", VIEW_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Confirm");

					// Only a full-page request needs the tree rebuilt and the view rendered again
					// to show the message; an AJAX caller keeps its current page.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

            return (result);
        }

        /// <summary>
        /// By default this rebuilds the elements and renders the view again without calling any
        /// service, so the actual confirmation work belongs in an override.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
			this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

#endregion

        /// <summary>
        /// Every model made here starts with InitAction Index, so the Index branches in
        /// GetHyperLink and FillInitModelRequestMessage apply to it.
        /// </summary>
        protected override ChangeReplyAssessmentModel CreateModel()
        {
			ChangeReplyAssessmentModel model = new ChangeReplyAssessmentModel(global::AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentInitActionEnum.Index, _currentPerspective);

            return (model);
        }

#region Index

        /// <summary>
        /// GET entry to the screen. It stores the three callback arguments, creates the model
        /// through InitializeModel(true, ...) only when model storage is enabled, and then follows
        /// the same credit, before-hook, internal, after-hook and credit-record sequence as
        /// Confirm, under the key "ChangeReplyAssessment.Index".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string callBackControllerName, string callBackModelKey, string callBackMethodName)
        {
			this._indexCallBackControllerName = callBackControllerName;
			this._indexCallBackModelKey = callBackModelKey;
			this._indexCallBackMethodName = callBackMethodName;
			if (ModelStorageEnabled)
			{
			InitializeModel(true, null, null, null);
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ChangeReplyAssessment.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{

					result = this.IndexInternal();

					ExecuteAfterActionMetaAction("Index");

					if (IsActionSuccesful())
					{
						global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChangeReplyAssessment.Index", VIEW_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");

					// As in Confirm, only a full-page request rebuilds the elements and renders
					// the view after a failed check.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
        }

        /// <summary>
        /// Loads the model first, because element building reads
        /// Model.ChangeReplyAssessmentMessage. If loading started a redirect, it returns
        /// EmptyResult without building elements; AvoidInitializingElements skips both element and
        /// view-action setup but still returns the view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
			
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			if (!this.AvoidInitializingElements)
            {
				InitializeElements();
				InitializeViewActions();
            }
			
            return View(this.ViewName, this.Model);
        }

		/// <summary>
		/// Process the action arguments received by Index.  Allow the child class to implement filters logic.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		}

        /// <summary>
        /// Builds the screen's relative link from the current perspective, formatted by its enum
        /// name; for the reassessment perspective it gives
        /// "Tendering/ChangeReplyAssessment/Index?Perspective=REPLYCANCELREASSESMENTPERSPECTIVE".
        /// The callback arguments are not included in the link.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder linkBuilder = new StringBuilder();

            linkBuilder.Append("Tendering/ChangeReplyAssessment/Index");

			linkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return (linkBuilder.ToString());
        }

        /// <summary>
        /// Returns null when there is no model or its InitAction is not Index; otherwise it returns
        /// the Index link.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;

            if (Model != null)
            {
				if(Model.InitAction == ChangeReplyAssessmentInitActionEnum.Index)
				{
				    hyperlink = GetIndexHyperLink();
				}
            }

            return hyperlink;
        }
		
        /// <summary>
        /// Returns the same fixed page id when there is no model and when the model is in the
        /// reassessment perspective; any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
			string pageId = null;

			if(Model != null)
			{

				if(Model.CurrentPerspective == ChangeReplyAssessmentPerspectiveEnum.REPLYCANCELREASSESMENTPERSPECTIVE)
				{
				    pageId = "10005554";
				}

			}
			else
			{
			    pageId = "10005554";
			}
			
			return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model; only the reassessment
        /// perspective gets a package id.
        /// </summary>
        protected override string GetPackageId()
        {
			string packageId = null;

			if(Model != null)
			{
				if(Model.CurrentPerspective == ChangeReplyAssessmentPerspectiveEnum.REPLYCANCELREASSESMENTPERSPECTIVE)
				{
				    packageId = "tendering.10005554";
				}
			}
			
			return packageId;
        }

		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it builds the
		/// request from CurrentUserContext, lets FillInitModelRequestMessage add the init action,
		/// calls InitChangeReplyAssessmentModel, and disposes the client at the end of the using
		/// block before FillModel runs.
		/// </summary>
		protected override void InitModelInternal()
		{
			if(!this.AvoidCallingInitTransaction)
			{
				global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitChangeReplyAssessmentModelResponseMessage resp = null;
				using (global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitChangeReplyAssessmentModelRequestMessage req = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitChangeReplyAssessmentModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = serviceClient.InitChangeReplyAssessmentModel(req);
				}
				FillModel(resp);
				// The page name comes from GetScreenLabelSentenceValue, given the screen code and
				// the text "Change Reply Assessment".
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Change Reply Assessment"));
			}
		}
		
		/// <summary>
		/// Function that allows you to fill the Model with the response from WS.
		/// </summary>
		protected virtual void FillModel(global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitChangeReplyAssessmentModelResponseMessage resp)
		{
			// Each response field is copied only when it is not null, so a null field leaves the
			// model's existing value in place. Each copied field also gets OriginalValue set to
			// the new Value, so the two match right after loading. The response itself is
			// dereferenced without a null check, and OnAfterFillModel runs after all copies.
			if (resp.ChangeReplyAssessmentMessage != null)
			{
				this.Model.ChangeReplyAssessmentMessage.Value = resp.ChangeReplyAssessmentMessage;
				this.Model.ChangeReplyAssessmentMessage.OriginalValue = this.Model.ChangeReplyAssessmentMessage.Value;
			}
			if (resp.CallbackAction != null)
			{
				this.Model.CallbackAction.Value = resp.CallbackAction;
				this.Model.CallbackAction.OriginalValue = this.Model.CallbackAction.Value;
			}
			if (resp.CallbackArea != null)
			{
				this.Model.CallbackArea.Value = resp.CallbackArea;
				this.Model.CallbackArea.OriginalValue = this.Model.CallbackArea.Value;
			}
			if (resp.CallbackController != null)
			{
				this.Model.CallbackController.Value = resp.CallbackController;
				this.Model.CallbackController.OriginalValue = this.Model.CallbackController.Value;
			}
			if (resp.CallbackModelKey != null)
			{
				this.Model.CallbackModelKey.Value = resp.CallbackModelKey;
				this.Model.CallbackModelKey.OriginalValue = this.Model.CallbackModelKey.Value;
			}
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitChangeReplyAssessmentModelRequestMessage req)
		{
			// Sets ControllerInitActionName to "Index" only for models whose InitAction is Index;
			// for any other action the request keeps its default.
			if (this.Model.InitAction == ChangeReplyAssessmentInitActionEnum.Index)
			{
				req.ControllerInitActionName = global::AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentInitActionEnum.Index.ToString();
			}
		}

#endregion

        /// <summary>
        /// Protected, because the class is abstract and is built only through a derived controller.
        /// </summary>
        protected ChangeReplyAssessmentControllerGenerated()
        {
        }

    }
}
