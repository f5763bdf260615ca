/*
 * Builds part of the procedure edit view's element tree: a span in the second bidders-name row,
 * that row's third cell, and the "Show Rank to Bidders" table with its first row, label cell,
 * field cell and checkbox. Each Initialize method creates its element once, stores it in a field,
 * links it to its parent by reading the parent's field, and registers it with
 * AddViewElementInstance under a short key. Container methods assign their own field first, then
 * call each child's Initialize method and add the filled field to their child or cell collection.
 * Calling the container method therefore builds its subtree top-down. Texts, row spans and
 * visibility are held in value wrappers, and the checkbox binds to a node of
 * Model.CurrentEAuctionRequest.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
	
	/// <summary>
	/// Cell of bidders-name row 2 that parents the "For other Bidders" span; the span copies this
	/// field when it is built, so the cell must be assigned first or the span's ParentElement stays
	/// null.
	/// </summary>
	protected MVCViewTableCell _trBiddersNameRow2TdCell2;
	
	/// <summary>
	/// Stays null until its Initialize method runs; the null doubles as the "not yet built" flag.
	/// </summary>
	protected MVCViewSpan _spnBiddersNameForOtherBiddersSpan;
	
			
	/// <Summary>
	/// Method for initializing view element BiddersNameForOtherBiddersSpanElement
	/// </Summary>
	public virtual void InitializeBiddersNameForOtherBiddersSpanElement()
	{
      // The null check makes the body run once per controller instance; a second call neither
      // rebuilds nor re-registers the span.
      if(_spnBiddersNameForOtherBiddersSpan == null)
      {
      // One wrapper instance serves as help text, title and displayed text, so all three read "For
      // other Bidders".
      var wrapperBiddersNameForOtherBiddersSpanHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"For other Bidders");

      // The constructor gets a dotted key made of the view path and element id, while Id holds the
      // bare element id.
      var newVarspnBiddersNameForOtherBiddersSpan = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureEdit.spnBiddersNameForOtherBiddersSpan"){
        Controller = this,
        Id = @"spnBiddersNameForOtherBiddersSpan",
        ParentElement = _trBiddersNameRow2TdCell2,
        HelpText = wrapperBiddersNameForOtherBiddersSpanHelpText,
        Title = wrapperBiddersNameForOtherBiddersSpanHelpText,
        Text = wrapperBiddersNameForOtherBiddersSpanHelpText
      };
      // Stored before the format check and the registration, so both work on the field and a
      // re-entrant call sees the span as built.
      _spnBiddersNameForOtherBiddersSpan = newVarspnBiddersNameForOtherBiddersSpan;
      // When Text is not a StringFormatValueWrapper, the data-sentencevalues attribute is left
      // unset.
      if(_spnBiddersNameForOtherBiddersSpan.Text is StringFormatValueWrapper)
      {
        var infoBiddersNameForOtherBiddersSpanTextValues = new List<object>();
        var formatValueWrapperBiddersNameForOtherBiddersSpanText = _spnBiddersNameForOtherBiddersSpan.Text as StringFormatValueWrapper;
        foreach(var valueWrapperBiddersNameForOtherBiddersSpanText in formatValueWrapperBiddersNameForOtherBiddersSpanText.Values)
        {
          // Each format value becomes an object with an empty n and a v holding the value, or an
          // empty string when HasValue is false; values "3" and an unset one give
          // [{n:"",v:"3"},{n:"",v:""}].
          infoBiddersNameForOtherBiddersSpanTextValues.Add(new { n = @"", v = valueWrapperBiddersNameForOtherBiddersSpanText.HasValue ? valueWrapperBiddersNameForOtherBiddersSpanText.Value : @"" });
        }
        // The collected list is serialized through JsonHelper.SerializeToHtmlAttribute and stored
        // as an element attribute; a format wrapper with no values yields an empty list.
        _spnBiddersNameForOtherBiddersSpan.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(infoBiddersNameForOtherBiddersSpanTextValues);
      }

      // The registration key drops the spn prefix that Id keeps.
      this.AddViewElementInstance(@"BiddersNameForOtherBiddersSpan", _spnBiddersNameForOtherBiddersSpan);
      }
    }
    
	protected MVCViewTableCell _trBiddersNameRow2TdCell3;
	
			
	/// <Summary>
	/// Method for initializing view element BiddersNameRow2Cell3Element
	/// </Summary>
	public virtual void InitializeBiddersNameRow2Cell3Element()
	{
      // Same once-only guard as the other initializers; this cell has no children, so nothing else
      // is built here.
      if(_trBiddersNameRow2TdCell3 == null)
      {
      // CssClass "Validation" is the only styling, and the parent row is read from
      // _trBiddersNameRow2 at this moment.
      var newVartrBiddersNameRow2TdCell3 = new MVCViewTableCell(null){
        Controller = this,
        Id = @"trBiddersNameRow2_tdCell3",
        CssClass = @"Validation",
        ParentElement = _trBiddersNameRow2
      };
      _trBiddersNameRow2TdCell3 = newVartrBiddersNameRow2TdCell3;

      this.AddViewElementInstance(@"BiddersNameRow2Cell3", _trBiddersNameRow2TdCell3);
      }
    }
	
			
	/// <Summary>
	/// Method for initializing view element BidersGridOptionsShowRankToBidders_ContainerElement
	/// </Summary>
	public virtual void InitializeBidersGridOptionsShowRankToBidders_ContainerElement()
	{
      // Entry point for the "Show Rank to Bidders" table: one call builds row 1 with its three
      // cells and the label and checkbox below them, then row 2.
      if(_fdsBidersGridOptionsTblShowRankToBidders_Container == null)
      {
      // The table's parent is the fieldset field _fdsBidersGridOptions, read when this runs.
      var newVarfdsBidersGridOptionsTblShowRankToBidders_Container = new MVCViewTable(null){
        Controller = this,
        Id = @"fdsBidersGridOptions_tblShowRankToBidders_Container",
        CssClass = @"Form",
        ParentElement = _fdsBidersGridOptions
      };
      // Assigned before any child initializer runs, because each row copies this field into its
      // ParentElement; assigning it later would leave the rows with a null parent.
      _fdsBidersGridOptionsTblShowRankToBidders_Container = newVarfdsBidersGridOptionsTblShowRankToBidders_Container;

      // Created only inside the guarded body, so the children are added exactly once.
      _fdsBidersGridOptionsTblShowRankToBidders_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      // Initialize first, then add: the Add reads the field the initializer just filled, and
      // swapping the two lines would add null; if the row was already built, the initializer does
      // nothing and the existing row is added.
      InitializeBidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Element();
      _fdsBidersGridOptionsTblShowRankToBidders_Container.ChildElements.Add(_fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1);

      // Row 2 is added after row 1, so it falls under the label cell that spans two rows.
      InitializeShowRankToBiddersRow2Element();
      _fdsBidersGridOptionsTblShowRankToBidders_Container.ChildElements.Add(_trShowRankToBiddersRow2);

      this.AddViewElementInstance(@"BidersGridOptionsShowRankToBidders_Container", _fdsBidersGridOptionsTblShowRankToBidders_Container);
      }
    }
    
	protected MVCViewTableRow _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1;
	
			
	/// <Summary>
	/// Method for initializing view element BidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Element
	/// </Summary>
	public virtual void InitializeBidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Element()
	{
      if(_fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1 == null)
      {
      // The delegate is evaluated whenever IsVisible is read, so the row follows the current
      // model: it shows when either RankBiddingLine or ShowFinalRanking is visible, e.g. a hidden
      // rank node with a visible final ranking still shows the row.
      var newVarfdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1 = new MVCViewTableRow(null){
        Controller = this,
        Id = @"fdsBidersGridOptions_tblShowRankToBidders_Container_trShowRankToBiddersRow1",
        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.RankBiddingLine.IsVisible || Model.CurrentEAuctionRequest.Value.ShowFinalRanking.IsVisible),
        ParentElement = _fdsBidersGridOptionsTblShowRankToBidders_Container
      };
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1 = newVarfdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1;

      // Rows hold their children in Cells rather than ChildElements.
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1.Cells = new MVCViewTableCellCollection();

      // Cells are added in order label, field, third cell, each right after its initializer fills
      // its field.
      InitializeBidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell1Element();
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1.Cells.Add(_fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1);

      InitializeBidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell2Element();
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1.Cells.Add(_fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2);

      InitializeBidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell3Element();
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1.Cells.Add(_fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell3);

      this.AddViewElementInstance(@"BidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1", _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1);
      }
    }
    
	protected MVCViewTableCell _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1;
	
			
	/// <Summary>
	/// Method for initializing view element BidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell1Element
	/// </Summary>
	public virtual void InitializeBidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell1Element()
	{
      if(_fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1 == null)
      {
      // RowSpan 2 lets this label cell cover row 1 and the container's row 2.
      var newVarfdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1 = new MVCViewTableCell(null){
        Controller = this,
        Id = @"fdsBidersGridOptions_tblShowRankToBidders_Container_trShowRankToBiddersRow1_tdCell1",
        CssClass = @"Label AlignTop",
        ParentElement = _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1,
        RowSpan = new IntValueWrapper(2)
      };
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1 = newVarfdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1;

      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      InitializeShowRankToBidders_LabelElement();
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1.ChildElements.Add(_lblShowRankToBidders_Label);

      // RowSpan is set again after the label is added; the value stays 2.
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1.RowSpan = new IntValueWrapper(2);

      this.AddViewElementInstance(@"BidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell1", _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1);
      }
    }
    
	protected MVCViewLabel _lblShowRankToBidders_Label;
	
			
	/// <Summary>
	/// Method for initializing view element ShowRankToBidders_LabelElement
	/// </Summary>
	public virtual void InitializeShowRankToBidders_LabelElement()
	{
      if(_lblShowRankToBidders_Label == null)
      {
      // As with the span, one wrapper supplies help text, title and text, "Show Rank to Bidders".
      var wrapperShowRankToBidders_LabelHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Show Rank to Bidders");

      var newVarShowRankToBidders_Label = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblShowRankToBidders_Label"){
        Controller = this,
        Id = @"lblShowRankToBidders_Label",
        ParentElement = _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell1,
        HelpText = wrapperShowRankToBidders_LabelHelpText,
        Title = wrapperShowRankToBidders_LabelHelpText,
        Text = wrapperShowRankToBidders_LabelHelpText
      };
      // Assigned before the format check so the attribute lands on the stored label.
      _lblShowRankToBidders_Label = newVarShowRankToBidders_Label;
      if(_lblShowRankToBidders_Label.Text is StringFormatValueWrapper)
      {
        var infoShowRankToBidders_LabelTextValues = new List<object>();
        var formatValueWrapperShowRankToBidders_LabelText = _lblShowRankToBidders_Label.Text as StringFormatValueWrapper;
        foreach(var valueWrapperShowRankToBidders_LabelText in formatValueWrapperShowRankToBidders_LabelText.Values)
        {
          // Same sentence-value pattern as the span: empty n, and v falls back to an empty string
          // when a value is unset.
          infoShowRankToBidders_LabelTextValues.Add(new { n = @"", v = valueWrapperShowRankToBidders_LabelText.HasValue ? valueWrapperShowRankToBidders_LabelText.Value : @"" });
        }
        _lblShowRankToBidders_Label.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(infoShowRankToBidders_LabelTextValues);
      }

      // Registered under "ShowRankToBidders_Label", the Id without its lbl prefix.
      this.AddViewElementInstance(@"ShowRankToBidders_Label", _lblShowRankToBidders_Label);
      }
    }
    
	protected MVCViewTableCell _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2;
	
			
	/// <Summary>
	/// Method for initializing view element BidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell2Element
	/// </Summary>
	public virtual void InitializeBidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell2Element()
	{
      if(_fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2 == null)
      {
      // Field cell: holds the checkbox followed by its span, in that order.
      var newVarfdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2 = new MVCViewTableCell(null){
        Controller = this,
        Id = @"fdsBidersGridOptions_tblShowRankToBidders_Container_trShowRankToBiddersRow1_tdCell2",
        CssClass = @"Field",
        ParentElement = _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1
      };
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2 = newVarfdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2;

      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      // The checkbox is added before the span, so it comes first among the cell's children.
      InitializeRankBiddingLineElement();
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2.ChildElements.Add(_chkRankBiddingLine);

      InitializeRankBiddingLineSpanElement();
      _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2.ChildElements.Add(_spnRankBiddingLineSpan);

      this.AddViewElementInstance(@"BidersGridOptionsShowRankToBidders_ContainerShowRankToBiddersRow1Cell2", _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2);
      }
    }
    
	protected MVCViewCheckBox _chkRankBiddingLine;
	
			
	/// <Summary>
	/// Method for initializing view element RankBiddingLineElement
	/// </Summary>
	public virtual void InitializeRankBiddingLineElement()
	{
      if(_chkRankBiddingLine == null)
      {
      // Help text and title are both an empty-string wrapper, unlike the label and span, which
      // carry text.
      var wrapperRankBiddingLineHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

      // ValueNode is a lambda, so the bound model node is fetched each time it is called rather
      // than captured at build time.
      var newVarchkRankBiddingLine = new MVCViewCheckBox(@"BusinessLine.Tendering.ProcedureEdit.chkRankBiddingLine"){
        Controller = this,
        Id = @"chkRankBiddingLine",
        Name = @"chkRankBiddingLine",
        ValueNode = () => Model.CurrentEAuctionRequest.Value.RankBiddingLine,
        ParentElement = _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell2,
        HelpText = wrapperRankBiddingLineHelpText,
        Title = wrapperRankBiddingLineHelpText
      };
      _chkRankBiddingLine = newVarchkRankBiddingLine;

      // The && checks stop at the first false, so RankBiddingLine is dereferenced only when the
      // request has a value and the node exists; a disabled or missing node gets no NodeId here
      // and keeps whatever it had.
      if(Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.RankBiddingLine != null && Model.CurrentEAuctionRequest.Value.RankBiddingLine.IsEnabled)
      {
        var identifierRankBiddingLine = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.RankBiddingLine);
        // The identifier's name equals the checkbox Name "chkRankBiddingLine", tying the model
        // node to this input.
        identifierRankBiddingLine.Name = "chkRankBiddingLine";
        Model.CurrentEAuctionRequest.Value.RankBiddingLine.NodeId = identifierRankBiddingLine;
      }

      // Registered after the NodeId step, so the element is listed whether or not the node was
      // enabled.
      this.AddViewElementInstance(@"RankBiddingLine", _chkRankBiddingLine);
      }
    }
    
	/// <summary>
	/// Filled by InitializeRankBiddingLineSpanElement, which the field-cell method calls just
	/// before adding this field.
	/// </summary>
	protected MVCViewSpan _spnRankBiddingLineSpan;
	
	/// <summary>
	/// Third cell of row 1; the row initializer adds it after calling the Cell3 initializer.
	/// </summary>
	protected MVCViewTableCell _fdsBidersGridOptionsTblShowRankToBidders_ContainerTrShowRankToBiddersRow1TdCell3;
	
	/// <summary>
	/// Second row of the container, added after row 1 once InitializeShowRankToBiddersRow2Element
	/// has run.
	/// </summary>
	protected MVCViewTableRow _trShowRankToBiddersRow2;
		}
}
