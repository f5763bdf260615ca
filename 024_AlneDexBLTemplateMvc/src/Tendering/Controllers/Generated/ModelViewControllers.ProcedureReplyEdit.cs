/*
 * Builds, once per controller instance, a tree of view elements for an auto-refresh area that
 * polls the server about envelope encryption, showing a waiting panel at first and a second panel,
 * visible only when encryption reported errors, on success. Each Initialize...Element method
 * creates its element only while its backing field is null, gives it a parent taken from the
 * parent's field, then initializes and adds its children before registering itself through
 * AddViewElementInstance. Calls must start at the root,
 * InitializeEnvelopeEncryptioAutoRefreshElement, because each child reads its parent's field at
 * construction. Registration therefore runs leaf first: WaningP2Gen2 is registered before its
 * cell, row, table and panel, and the root is registered last.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Using
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography.X509Certificates;
	
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Services.Community;
	
	
	using Fenlalio.ReferenceData.MvcLib;
	
	using AlneDex.BusinessItemLibrary.MVC;
	
	using AlneDex.ReferenceData.Mvc.Client;
    
    using AlneDex.CommonBusiness.Mvc;
	
    

	using AlneDex.DataSheetManager;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	#endregion
	
	#region ProcedureReplyEditController
    
	public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
	{
#region Constructor & Destructor

#endregion 

#region Implemented Abstract Members

#endregion 

#region Parameters-Dependent Control Definition

#endregion

#region ControllerMethods

#endregion

#region ViewElement Instance & Initialization
     
        
        #region ViewElement EnvelopeEncryptioAutoRefresh

        /// <summary>
        /// Root of the tree: creates the auto-refresh element, its polling instruction and its
        /// initial and success element lists, then tags the model node with this element's name.
        /// ParentElement is read from _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh at this
        /// moment, so that cell must already be initialized for the link to be non-null.
        /// </summary>
        public virtual void InitializeEnvelopeEncryptioAutoRefreshElement()
        {
            // The null check makes repeated calls harmless: a second call neither rebuilds the
            // tree nor registers the element twice.
            if (_arfEnvelopeEncryptioAutoRefresh == null)
            {
				// ValueNode is a lambda, so Model.EnvelopeFinshedEncryption is read whenever the
				// element asks for its value, not captured once here.
				_arfEnvelopeEncryptioAutoRefresh = new MVCViewAutoRefresh(null)
				{
				  Controller = this,
				  Id = "arfEnvelopeEncryptioAutoRefresh",
				  ValueNode = () => { return Model.EnvelopeFinshedEncryption; },
				  ParentElement = _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh
				, OnAutoRefresh = false
				};
				// A second local name for the same object; the instruction below is attached
				// through it, and the following lines continue through the field.
				MVCViewAutoRefresh arfEnvelopeEncryptioAutoRefresh = _arfEnvelopeEncryptioAutoRefresh;
				
				// The polling instruction targets the CheckEnvelopeEncryptionStatus action on this
				// controller and area, passes the model's key and uses an Interval of 5000. The
				// script method name appends the element Id, giving
				// CheckEnvelopeEncryptionStatusMethod_arfEnvelopeEncryptioAutoRefresh, so two
				// auto-refresh elements on one page get distinct names.
				MVCViewAutoRefreshInstruction autoRefreshInstructionArfEnvelopeEncryptioAutoRefresh = new MVCViewAutoRefreshInstruction()
				{
				  Controller = this,
				  ActionName = new StringValueWrapper("CheckEnvelopeEncryptionStatus"),
				  AreaName = new StringValueWrapper(AreaName),
				  ControllerName = new StringValueWrapper(ControllerName),
				  ModelKey = Model.ModelKey,
				  Interval = 5000,
				  AutoRefreshElement = _arfEnvelopeEncryptioAutoRefresh,
				  JSMethodName = new StringValueWrapper("CheckEnvelopeEncryptionStatusMethod_" + _arfEnvelopeEncryptioAutoRefresh.Id),
				};
				
				// The instruction already points back to the element through AutoRefreshElement;
				// setting it here completes the link in both directions.
				arfEnvelopeEncryptioAutoRefresh.AutoRefreshInstruction = autoRefreshInstructionArfEnvelopeEncryptioAutoRefresh;
												// InitialElements receives only the waiting-message
												// panel. WarnigPanel21 must be initialized after the
												// field above is assigned, because it takes the
												// auto-refresh element as its parent.
												_arfEnvelopeEncryptioAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanel21Element();
                _arfEnvelopeEncryptioAutoRefresh.InitialElements.Add(_divWarnigPanel21); 
												// SuccessElements receives only WarnigPanel22, whose
												// own IsVisible check further limits it to the case
												// where encryption had errors.
												_arfEnvelopeEncryptioAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanel22Element();
                _arfEnvelopeEncryptioAutoRefresh.SuccessElements.Add(_divWarnigPanel22); 
                				// The node is tagged only when it exists and is enabled; a null or
                				// disabled node leaves NodeId untouched and the element is still
                				// registered below.
                				if (Model.EnvelopeFinshedEncryption != null && Model.EnvelopeFinshedEncryption.IsEnabled)
				{
					// The identifier's Name equals the element Id,
					// arfEnvelopeEncryptioAutoRefresh, which ties the model node to this element.
					MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.EnvelopeFinshedEncryption);
					mvcViewElementNodeIdentifier.Name = "arfEnvelopeEncryptioAutoRefresh";
					Model.EnvelopeFinshedEncryption.NodeId = mvcViewElementNodeIdentifier;
				}
            // Add ViewElement 'EnvelopeEncryptioAutoRefresh' to View ViewElement list
            AddViewElementInstance("EnvelopeEncryptioAutoRefresh", _arfEnvelopeEncryptioAutoRefresh);
            }
        }
        #endregion

        #region ViewElement WarnigPanel21

        /// <summary>
        /// Panel shown in the auto-refresh element's initial state; it holds one table with an icon
        /// and a message.
        /// </summary>
        public virtual void InitializeWarnigPanel21Element()
        {
            if (_divWarnigPanel21 == null)
            {
    // The parent is read from _arfEnvelopeEncryptioAutoRefresh now, so calling this method before
    // the root method leaves ParentElement null.
    _divWarnigPanel21 = new MVCViewDiv(null)
    {
      Controller = this,
      Id = "divWarnigPanel21",
      CssClass = "RequestCanceledPanel",
      ParentElement = _arfEnvelopeEncryptioAutoRefresh
    };
				// Children are built and added before this panel registers itself, so the table is
				// in the view list ahead of the panel.
				_divWarnigPanel21.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanel21WarnigTable2Element();
                _divWarnigPanel21.ChildElements.Add(_divWarnigPanel21TblWarnigTable2);          // Add ViewElement 'WarnigPanel21WarnigTable2' to View ViewElement list	
            // Add ViewElement 'WarnigPanel21' to View ViewElement list
            AddViewElementInstance("WarnigPanel21", _divWarnigPanel21);
            }
        }
        #endregion

        #region ViewElement WarnigPanel21WarnigTable2

        /// <summary>
        /// Single-row table inside WarnigPanel21; its Id joins the panel and table ids with an
        /// underscore, as every nested Id in this tree does.
        /// </summary>
        public virtual void InitializeWarnigPanel21WarnigTable2Element()
        {
            if (_divWarnigPanel21TblWarnigTable2 == null)
            {
    _divWarnigPanel21TblWarnigTable2 = new MVCViewTable(null)
    {
      Controller = this,
      Id = "divWarnigPanel21_tblWarnigTable2",
      ParentElement = _divWarnigPanel21
    };
				_divWarnigPanel21TblWarnigTable2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanel21WarnigTable2WarnigRow12Element();
                _divWarnigPanel21TblWarnigTable2.ChildElements.Add(_divWarnigPanel21TblWarnigTable2TrWarnigRow12);          // Add ViewElement 'WarnigPanel21WarnigTable2WarnigRow12' to View ViewElement list	
            // Add ViewElement 'WarnigPanel21WarnigTable2' to View ViewElement list
            AddViewElementInstance("WarnigPanel21WarnigTable2", _divWarnigPanel21TblWarnigTable2);
            }
        }
        #endregion

        #region ViewElement WarnigPanel21WarnigTable2WarnigRow12

        /// <summary>
        /// The row gets a cell collection rather than child elements; cells are added in call
        /// order, icon cell first and message cell second, which is their order in the row.
        /// </summary>
        public virtual void InitializeWarnigPanel21WarnigTable2WarnigRow12Element()
        {
            if (_divWarnigPanel21TblWarnigTable2TrWarnigRow12 == null)
            {
    _divWarnigPanel21TblWarnigTable2TrWarnigRow12 = new MVCViewTableRow(null)
    {
      Controller = this,
      Id = "divWarnigPanel21_tblWarnigTable2_trWarnigRow12",
      ParentElement = _divWarnigPanel21TblWarnigTable2
    };
				_divWarnigPanel21TblWarnigTable2TrWarnigRow12.Cells = new MVCViewTableCellCollection();
				InitializeWarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell12Element();
                _divWarnigPanel21TblWarnigTable2TrWarnigRow12.Cells.Add(_divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell12);
                InitializeWarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell22Element();
                _divWarnigPanel21TblWarnigTable2TrWarnigRow12.Cells.Add(_divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell22);
            // Add ViewElement 'WarnigPanel21WarnigTable2WarnigRow12' to View ViewElement list
            AddViewElementInstance("WarnigPanel21WarnigTable2WarnigRow12", _divWarnigPanel21TblWarnigTable2TrWarnigRow12);
            }
        }
        #endregion

        #region ViewElement WarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell12

        /// <summary>
        /// First cell of the waiting row; it holds only the warning image.
        /// </summary>
        public virtual void InitializeWarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell12Element()
        {
            if (_divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell12 == null)
            {
    _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell12 = new MVCViewTableCell(null)
    {
      Controller = this,
      Id = "divWarnigPanel21_tblWarnigTable2_trWarnigRow12_tdWarnigRow1Cell12",
      ParentElement = _divWarnigPanel21TblWarnigTable2TrWarnigRow12
    };
				_divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell12.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWaningP2Gen2Element();
                _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell12.ChildElements.Add(_imgWaningP2Gen2);          // Add ViewElement 'WaningP2Gen2' to View ViewElement list	
            // Add ViewElement 'WarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell12' to View ViewElement list
            AddViewElementInstance("WarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell12", _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell12);
            }
        }
        #endregion

        #region ViewElement WaningP2Gen2

        /// <summary>
        /// The image's constructor takes a resource-style key, while Alt, HelpText and Title all
        /// carry the same literal English text.
        /// </summary>
        public virtual void InitializeWaningP2Gen2Element()
        {
            if (_imgWaningP2Gen2 == null)
            {
				// One wrapper is shared by HelpText and Title, so both show identical text; Alt
				// gets its own wrapper with the same string.
				StringValueWrapper textValue1 = new StringValueWrapper("Envelope under encryption process");
    _imgWaningP2Gen2 = new MVCViewImage("BusinessLine.Tendering.ProcedureReplyEdit.imgWaningP2Gen2Alt")
    {
      Controller = this,
      Id = "imgWaningP2Gen2",
      Alt = new StringValueWrapper("Envelope under encryption process"),
      ParentElement = _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell12
     ,HelpText = textValue1,
    Title = textValue1
    };
				// Source is resolved through GenerateContentUrl, so the relative path
				// images/warning_small.png becomes a content URL for the application.
				_imgWaningP2Gen2.Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
            // Add ViewElement 'WaningP2Gen2' to View ViewElement list
            AddViewElementInstance("WaningP2Gen2", _imgWaningP2Gen2);
            }
        }
        #endregion

        #region ViewElement WarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell22

        /// <summary>
        /// Second cell of the waiting row, styled with RequestCanceledMessage; it holds the message
        /// span.
        /// </summary>
        public virtual void InitializeWarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell22Element()
        {
            if (_divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell22 == null)
            {
    _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell22 = new MVCViewTableCell(null)
    {
      Controller = this,
      Id = "divWarnigPanel21_tblWarnigTable2_trWarnigRow12_tdWarnigRow1Cell22",
      CssClass = "RequestCanceledMessage",
      ParentElement = _divWarnigPanel21TblWarnigTable2TrWarnigRow12
    };
				_divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell22.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigMessage12Element();
                _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell22.ChildElements.Add(_spnWarnigMessage12);          // Add ViewElement 'WarnigMessage12' to View ViewElement list	
            // Add ViewElement 'WarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell22' to View ViewElement list
            AddViewElementInstance("WarnigPanel21WarnigTable2WarnigRow12WarnigRow1Cell22", _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell22);
            }
        }
        #endregion

        #region ViewElement WarnigMessage12

        /// <summary>
        /// Builds the span with the waiting text and, when that text is a format wrapper, stores
        /// its format values in a data attribute.
        /// </summary>
        public virtual void InitializeWarnigMessage12Element()
        {
            if (_spnWarnigMessage12 == null)
            {
				// The same wrapper serves as HelpText, Title and, below, Text, so all three show
				// the same sentence.
				StringValueWrapper textValue1 = new StringValueWrapper("The Envelopes are being Encrypted. Please wait a few minutes until it is finished.");
    _spnWarnigMessage12 = new MVCViewSpan("BusinessLine.Tendering.ProcedureReplyEdit.spnWarnigMessage12")
    {
      Controller = this,
      Id = "spnWarnigMessage12",
      ParentElement = _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell22
     ,HelpText = textValue1,
    Title = textValue1
    };
				// Text is assigned after construction so the type test below sees the actual
				// wrapper in use.
				_spnWarnigMessage12.Text = textValue1;
				// This branch runs only when Text is a StringFormatValueWrapper; otherwise no
				// data-sentencevalues attribute is written.
				if (_spnWarnigMessage12.Text is StringFormatValueWrapper)
				{
					// Each format value becomes one entry with an empty Key; a value without
					// HasValue becomes an empty string, so values "A" and a missing one give two
					// entries with Values "A" and "".
					List<object> paramList = new List<object>();
					StringFormatValueWrapper svw = _spnWarnigMessage12.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in svw.Values)
						paramList.Add(new { Key = "", Value = value.HasValue ? value.Value : string.Empty });
					// The list is serialized for use inside an HTML attribute and stored under
					// data-sentencevalues on the span.
					_spnWarnigMessage12.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramList);
				}
            // Add ViewElement 'WarnigMessage12' to View ViewElement list
            AddViewElementInstance("WarnigMessage12", _spnWarnigMessage12);
            }
        }
        #endregion

        #region ViewElement WarnigPanel22

        /// <summary>
        /// Panel placed in the auto-refresh element's success list; it is visible only when the
        /// model reports encryption errors.
        /// </summary>
        public virtual void InitializeWarnigPanel22Element()
        {
            if (_divWarnigPanel22 == null)
            {
    // Like WarnigPanel21, this takes the auto-refresh element as parent, so the root must exist
    // before this runs.
    _divWarnigPanel22 = new MVCViewDiv(null)
    {
      Controller = this,
      Id = "divWarnigPanel22",
      CssClass = "RequestCanceledPanel",
      IsVisible = new DelegateValueWrapper<bool?>(() =>{return object.Equals(Model.EnvelopeEncryptionHadErrors.Value.Value, true);}),
      ParentElement = _arfEnvelopeEncryptioAutoRefresh
    };
				// The table is initialized and added before this panel registers itself, following
				// the same child-first order as the rest of the tree.
				_divWarnigPanel22.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanel22WarnigTable22Element();
                _divWarnigPanel22.ChildElements.Add(_divWarnigPanel22TblWarnigTable22);          // Add ViewElement 'WarnigPanel22WarnigTable22' to View ViewElement list	
            // Add ViewElement 'WarnigPanel22' to View ViewElement list
            AddViewElementInstance("WarnigPanel22", _divWarnigPanel22);
            }
        }
        #endregion

        #region ViewElement WarnigPanel22WarnigTable22

        /// <summary>
        /// Single-row table inside WarnigPanel22, built the same way as the table in the waiting
        /// panel.
        /// </summary>
        public virtual void InitializeWarnigPanel22WarnigTable22Element()
        {
            if (_divWarnigPanel22TblWarnigTable22 == null)
            {
    _divWarnigPanel22TblWarnigTable22 = new MVCViewTable(null)
    {
      Controller = this,
      Id = "divWarnigPanel22_tblWarnigTable22",
      ParentElement = _divWarnigPanel22
    };
				_divWarnigPanel22TblWarnigTable22.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanel22WarnigTable22WarnigRow22Element();
                _divWarnigPanel22TblWarnigTable22.ChildElements.Add(_divWarnigPanel22TblWarnigTable22TrWarnigRow22);          // Add ViewElement 'WarnigPanel22WarnigTable22WarnigRow22' to View ViewElement list	
            // Add ViewElement 'WarnigPanel22WarnigTable22' to View ViewElement list
            AddViewElementInstance("WarnigPanel22WarnigTable22", _divWarnigPanel22TblWarnigTable22);
            }
        }
        #endregion

        #region ViewElement WarnigPanel22WarnigTable22WarnigRow22

        /// <summary>
        /// Row of the error table; it creates a cell collection and adds two cells in the order
        /// their Initialize methods are called, then registers itself.
        /// </summary>
        public virtual void InitializeWarnigPanel22WarnigTable22WarnigRow22Element()
        {
            if (_divWarnigPanel22TblWarnigTable22TrWarnigRow22 == null)
            {
    _divWarnigPanel22TblWarnigTable22TrWarnigRow22 = new MVCViewTableRow(null)
    {
      Controller = this,
      Id = "divWarnigPanel22_tblWarnigTable22_trWarnigRow22",
      ParentElement = _divWarnigPanel22TblWarnigTable22
    };
				// The row needs a fresh cell collection before any cell is added, because both Add
				// calls below go through it.
				_divWarnigPanel22TblWarnigTable22TrWarnigRow22.Cells = new MVCViewTableCellCollection();
				InitializeWarnigPanel22WarnigTable22WarnigRow22WarnigRow2Cell12Element();
                _divWarnigPanel22TblWarnigTable22TrWarnigRow22.Cells.Add(_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell12);
                InitializeWarnigPanel22WarnigTable22WarnigRow22WarnigRow2Cell22Element();
                _divWarnigPanel22TblWarnigTable22TrWarnigRow22.Cells.Add(_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell22);
            // Add ViewElement 'WarnigPanel22WarnigTable22WarnigRow22' to View ViewElement list
            AddViewElementInstance("WarnigPanel22WarnigTable22WarnigRow22", _divWarnigPanel22TblWarnigTable22TrWarnigRow22);
            }
        }
#endregion 
#endregion
    }
	#endregion
}
