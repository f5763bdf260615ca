namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
  using System;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;
  using Fenlalio.CommonLibrary.Common;

  /*<summary>Represents a controller for edit the instances of type , allowing creation and edit the items in that type.</summary>*/
  public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<ReplyEvaluationEditModel>
  {
    /*<summary>Initializes the element of type  stored in the field .</summary>*/
    public virtual void InitializeWorstCase1GenElement()
    {
      if (_nbxWorstCase1Gen == null)
      {
        var emptyString = new StringValueWrapper("");
        var @this = this;
        var tmpNbxWorstCase1Gen = new MvcViewNumericBox("BusinessLine.Tendering.ReplyEvaluationEdit.nbxWorstCase1Gen");
        tmpNbxWorstCase1Gen.Controller = this;
        tmpNbxWorstCase1Gen.Id = "nbxWorstCase1Gen";
        tmpNbxWorstCase1Gen.Name = "nbxWorstCase1Gen";
        tmpNbxWorstCase1Gen.ValueNode = () => (Model.ReplyEvaluation.Value.CalculatedWorstCase);
        tmpNbxWorstCase1Gen.IsEnabled = false;
        tmpNbxWorstCase1Gen.ParentElement = _trCWCRowTdCell2;
        tmpNbxWorstCase1Gen.HelpText = emptyString;
        tmpNbxWorstCase1Gen.Title = emptyString;
        @this._nbxWorstCase1Gen = tmpNbxWorstCase1Gen;
        _nbxWorstCase1Gen.MaskType = NumberDataMask.Decimal;
        _nbxWorstCase1Gen.Value = Model.ReplyEvaluation.Value.CalculatedWorstCase;
        if (Model.ReplyEvaluation.Value.CalculatedWorstCase != null && Model.ReplyEvaluation.Value.CalculatedWorstCase.MinValue != null && Model.ReplyEvaluation.Value.CalculatedWorstCase.MinValue.HasValue)
        {
          _nbxWorstCase1Gen.MinValue = Model.ReplyEvaluation.Value.CalculatedWorstCase.MinValue;
        }
        if (Model.ReplyEvaluation.Value.CalculatedWorstCase != null && Model.ReplyEvaluation.Value.CalculatedWorstCase.MaxValue != null && Model.ReplyEvaluation.Value.CalculatedWorstCase.MaxValue.HasValue)
        {
          _nbxWorstCase1Gen.MaxValue = Model.ReplyEvaluation.Value.CalculatedWorstCase.MaxValue;
        }
        _nbxWorstCase1Gen.DecimalDigits = new ShortValueWrapper((short)2);
        if (Model.ReplyEvaluation.HasValue && Model.ReplyEvaluation.Value.CalculatedWorstCase != null && Model.ReplyEvaluation.Value.CalculatedWorstCase.IsEnabled)
        {
          var nbxWorstCase1GenNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ReplyEvaluation.Value.CalculatedWorstCase);
          nbxWorstCase1GenNodeIdentifier.Name = "nbxWorstCase1Gen";
          Model.ReplyEvaluation.Value.CalculatedWorstCase.NodeId = nbxWorstCase1GenNodeIdentifier;
        }
      }
    }

    /*<summary>Initializes the element of type  stored in the field .</summary>*/
    public virtual void InitializeCWCRowCell3Element()
    {
      if (_trCWCRowTdCell3 == null)
      {
        var @this = this;
        var tmpTrCWCRowTdCell3 = new MVCViewTableCell((string)null);
        tmpTrCWCRowTdCell3.Controller = this;
        tmpTrCWCRowTdCell3.Id = "trCWCRow_tdCell3";
        tmpTrCWCRowTdCell3.CssClass = "Validation";
        tmpTrCWCRowTdCell3.ParentElement = _trCWCRow;
        @this._trCWCRowTdCell3 = tmpTrCWCRowTdCell3;
      }
    }

    /*<summary>Initializes the element of type  stored in the field .</summary>*/
    public virtual void InitializeMainFormFormRow4Cell1Table1Row2Element()
    {
      if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2 == null)
      {
        var @this = this;
        var tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2 = new MVCViewTableRow((string)null);
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2.Controller = this;
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2.Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRow2";
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2.ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1;
        @this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2 = tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2;
        _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2.Cells = new MVCViewTableCellCollection();
        InitializeMainFormFormRow4Cell1Table1Row2Cell1Element();
        _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2.Cells.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1);
      }
    }

    /*<summary>Initializes the element of type  stored in the field .</summary>*/
    public virtual void InitializeMainFormFormRow4Cell1Table1Row2Cell1Element()
    {
      if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1 == null)
      {
        var @this = this;
        var tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = new MVCViewTableCell((string)null);
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1.Controller = this;
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1.Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1";
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2;
        @this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
        _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeEvalP2GenElement();
        _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements.Add(_fdsEvalP2Gen);
      }
    }

    /*<summary>Initializes the element of type  stored in the field .</summary>*/
    public virtual void InitializeEvalP2GenElement()
    {
      if (_fdsEvalP2Gen == null)
      {
        var emptyString = new StringValueWrapper("Evaluation Criteria");
        var @this = this;
        var tmpFdsEvalP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReplyEvaluationEdit.fdsEvalP2Gen");
        tmpFdsEvalP2Gen.Controller = this;
        tmpFdsEvalP2Gen.Id = "fdsEvalP2Gen";
        tmpFdsEvalP2Gen.ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
        tmpFdsEvalP2Gen.HelpText = emptyString;
        tmpFdsEvalP2Gen.Title = emptyString;
        tmpFdsEvalP2Gen.Legend = emptyString;
        tmpFdsEvalP2Gen.SentenceCode = "BusinessLine.Tendering.ReplyEvaluationEdit.fdsEvalP2Gen.ScreenElementHelpText";
        @this._fdsEvalP2Gen = tmpFdsEvalP2Gen;
        _fdsEvalP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeEvalElement();
        _fdsEvalP2Gen.ChildElements.Add(_incEval);
      }
    }

    /*<summary>Initializes the element of type  stored in the field .</summary>*/
    public virtual void InitializeEvalElement()
    {
      if (_incEval == null)
      {
        var @this = this;
        var tmpIncEval = new MVCViewInclude<SimulateEvaluationController, SimulateEvaluationModel, ReplyEvaluationEditModel>("");
        tmpIncEval.Controller = this;
        tmpIncEval.Id = "incEval";
        tmpIncEval.Name = "incEval";
        tmpIncEval.ParentElement = _fdsEvalP2Gen;
        tmpIncEval.RenderElementId = "RenderElement";
        @this._incEval = tmpIncEval;
        _incEval.ModelCreator = new ReplyEvaluationEditEvalModelCreator(Model);
      }
    }

    /*<summary>Initializes the element of type  stored in the field .</summary>*/
    public virtual void InitializeMainFormFormRow4Cell1Table1Row3Element()
    {
      if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3 == null)
      {
        var @this = this;
        var tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3 = new MVCViewTableRow((string)null);
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3.Controller = this;
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3.Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRow3";
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3.ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1;
        @this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3 = tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3;
        _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3.Cells = new MVCViewTableCellCollection();
        InitializeMainFormFormRow4Cell1Table1Row3Cell1Element();
        _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3.Cells.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1);
      }
    }

    /*<summary>Initializes the element of type  stored in the field .</summary>*/
    public virtual void InitializeMainFormFormRow4Cell1Table1Row3Cell1Element()
    {
      if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1 == null)
      {
        var @this = this;
        var tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = new MVCViewTableCell((string)null);
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1.Controller = this;
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1.Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRow3_tdCell1";
        tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1.ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3;
        @this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = tmpFrmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1;
        _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeToolbarPlaceholderElement();
        _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1.ChildElements.Add(_tbToolbarPlaceholder);
      }
    }

    /*<summary>Initializes the element of type  stored in the field .</summary>*/
    public virtual void InitializeToolbarPlaceholderElement()
    {
      if (_tbToolbarPlaceholder == null)
      {
        var @this = this;
        var tmpTbToolbarPlaceholder = new MVCViewToolBarWidget<ToolbarEnum>("");
        tmpTbToolbarPlaceholder.Controller = this;
        tmpTbToolbarPlaceholder.Id = "tbToolbarPlaceholder";
        tmpTbToolbarPlaceholder.CssClass = "ToolBarPlaceHolder";
        tmpTbToolbarPlaceholder.ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1;
        tmpTbToolbarPlaceholder.DefaultSelected = _tbToolbar.DefaultSelected;
        tmpTbToolbarPlaceholder.Selected = _tbToolbar.Selected;
        tmpTbToolbarPlaceholder.ReleaseName = "BusinessLine";
        tmpTbToolbarPlaceholder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
        @this._tbToolbarPlaceholder = tmpTbToolbarPlaceholder;
        _tbToolbarPlaceholder.RightElements = new MVCViewElementCollection();
        InitializeToolbarPlaceholderRecalculateElement();
        _tbToolbarPlaceholder.RightElements.Add(_tbToolbarPlaceholderBtnRecalculate);
        InitializeToolbarPlaceholderSaveElement();
        _tbToolbarPlaceholder.RightElements.Add(_tbToolbarPlaceholderBtnSave);
        InitializeToolbarPlaceholderClosePopUpElement();
        _tbToolbarPlaceholder.RightElements.Add(_tbToolbarPlaceholderBtnClosePopUp);
        OnPageToolBarInitialize(_tbToolbarPlaceholder);
      }
    }
  }
}
