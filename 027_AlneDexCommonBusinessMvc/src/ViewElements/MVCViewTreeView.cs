/*
 * Renders a div that becomes a checkbox jstree whose nodes are loaded on demand from the current
 * controller, together with the inline script that configures it. RenderInternal builds that
 * script in one StringBuilder, adds it to Instructions as a literal element, then calls the base
 * rendering. The script is skipped when HasCategoryTypeDefined reports a CategoryTreeView with no
 * category type. Load and search actions are named from ClientId minus its first two characters,
 * while the OK button submits to SelectTreeNodes. The controller name selects behaviour:
 * CategoryTreeView gets paged search, and CategoryTreeView and LocationTreeView read their models
 * to choose single or multiple checking.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.CommonBusiness.Mvc.ViewElements
{
    public class MVCViewTreeView : MVCViewElement
    {
        public MVCViewTreeView(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        #region Properties

        /// <summary>
        /// Emits a div; the generated script attaches the tree to the element whose id is ClientId.
        /// </summary>
        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        public bool IsEditable { get; set; }

        public bool AllowSearch { get; set; }

        #endregion
        
        /// <summary>
        /// Builds the tree script only when HasCategoryTypeDefined passes and always calls the base
        /// rendering afterwards, whether or not a script was added.
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (HasCategoryTypeDefined())
            {
                // Action names come from ClientId minus its first two characters, so ClientId must
                // have at least two characters; shorter ids throw ArgumentOutOfRangeException. For
                // ClientId "tvCategory" the actions are CategoryGetNodeChildren and
                // CategorySearchTreeNodes. The URLs are inserted into the script without added
                // quotes, so each must already be a JavaScript string literal.
                string initUrl = MVCHelper.CreateUrl(Controller.ModelKey.HasValue ? Controller.ModelKey.Value : null, Controller.AreaName, Controller.ControllerName, ClientId.Substring(2) + "GetNodeChildren", true);
                string searchUrl = MVCHelper.CreateUrl(Controller.ModelKey.HasValue ? Controller.ModelKey.Value : null, Controller.AreaName, Controller.ControllerName, ClientId.Substring(2) + "SearchTreeNodes", true);
                // Unlike the two URLs above, the submit action name is fixed and is shared by
                // every tree this controller renders.
                string submitUrl = MVCHelper.CreateUrl(Controller.ModelKey.HasValue ? Controller.ModelKey.Value : null, Controller.AreaName, Controller.ControllerName, "SelectTreeNodes", true);
                // Both texts are written into the script inside single-quoted strings, one for the
                // result counter and one for the too-short-search alert.
                string resultsFoundMsg = CommonBusinessSentences.ObjectContextMessages.TreeViewResultsFound.Value;
                string invalidMinWordLengthMsg = CommonBusinessSentences.ObjectContextMessages.TreeViewInvalidSearchWordLength.Value;

                StringBuilder jstreeData = new StringBuilder();

                jstreeData.Append("<script type=\"text/javascript\" language=\"javascript\" >$(function () {");

                //Variables
                jstreeData.Append("var MVCViewTreeViewVars = {};");
                // Keyed by search text; set to true once a search for that text returns null,
                // which stops further has-more calls for that text.
                jstreeData.Append("MVCViewTreeViewVars.totalResultsFound = {};");
                // Page counter for the IE search path; reset to 1 when the text changes or a
                // search returns null.
                jstreeData.Append("MVCViewTreeViewVars.pagination = 1;");
                jstreeData.Append("MVCViewTreeViewVars.currentSearchTxt = null;");
                // Server nodes are compact: field v is a positional array indexed by this map, and
                // c holds the children. For v = ['Food','12','1','1','color:red'], parseNode gives
                // the text '12 - Food', state closed, rel enabled and haschilds True. A rel other
                // than '1' gives disabled, which the types settings below make uncheckable.
                jstreeData.Append("MVCViewTreeViewVars.nodeMap = {'data':0,'id':1,'rel':2,'hasChilds':3,'style':4,'selected':5,'active':6};");

                //Function to parse a compact node to a jstree node
                jstreeData.Append("MVCViewTreeViewVars.parseNode = function(node) { var myObj = {}; myObj.data = node.v[MVCViewTreeViewVars.nodeMap.id] + ' - ' + node.v[MVCViewTreeViewVars.nodeMap.data]; myObj.state = (node.v[MVCViewTreeViewVars.nodeMap.hasChilds] == '1'? 'closed': 'null') ; myObj.attr = {}; myObj.attr.id = node.v[MVCViewTreeViewVars.nodeMap.id]; myObj.attr.rel = (node.v[MVCViewTreeViewVars.nodeMap.rel] == '1'? 'enabled':'disabled'); myObj.attr.haschilds = (node.v[MVCViewTreeViewVars.nodeMap.hasChilds] == '1'? 'True':'False'); myObj.attr.style = node.v[MVCViewTreeViewVars.nodeMap.style]; if (typeof(node.v[MVCViewTreeViewVars.nodeMap.selected]) != 'undefined') myObj.attr.selected = node.v[MVCViewTreeViewVars.nodeMap.selected]; if (typeof(node.v[MVCViewTreeViewVars.nodeMap.active]) != 'undefined') myObj.attr.active = node.v[MVCViewTreeViewVars.nodeMap.active]; myObj.children=[]; if (node.c != null) { $.each(node.c, function(i,v) { myObj.children.push(MVCViewTreeViewVars.parseNode(v)); }); } return myObj; };");

                // Only CategoryTreeView gets paged search. dataFunction shows an alert and sends
                // nothing when the text is under three characters, resets paging when the text
                // changes, and on IE (detectIE) appends _page, so two searches for 'milk' send
                // milk_1 and then milk_2. successFunction treats a null reply as the end of
                // results: it flags the text, resets paging and calls window.hasMoreResultsURL
                // with false. Otherwise it calls it with true while the text is not flagged.
                if (Controller.ControllerName.Equals("CategoryTreeView"))
                {
                    //Function to parse response
                    jstreeData.Append("MVCViewTreeViewVars.successFunction = function(data) { if (data == null) { MVCViewTreeViewVars.totalResultsFound[MVCViewTreeViewVars.currentSearchTxt] = true; MVCViewTreeViewVars.pagination=1; if (typeof(window.hasMoreResultsURL) != 'undefined') getAction(window.hasMoreResultsURL.replace('[0]', 'false')); return []; } else { if (typeof(window.hasMoreResultsURL) != 'undefined' && (typeof(MVCViewTreeViewVars.totalResultsFound[MVCViewTreeViewVars.currentSearchTxt]) == 'undefined' || MVCViewTreeViewVars.totalResultsFound[MVCViewTreeViewVars.currentSearchTxt] == false)) getAction(window.hasMoreResultsURL.replace('[0]', 'true')); } };");

                    //Function to handle searchTxt (create pagination and validate min length)
                    jstreeData.Append("MVCViewTreeViewVars.dataFunction = function (searchTxt) { if(searchTxt.length < 3) { alert('" + invalidMinWordLengthMsg + "'); } else { if (searchTxt != MVCViewTreeViewVars.currentSearchTxt) { MVCViewTreeViewVars.pagination=1; MVCViewTreeViewVars.currentSearchTxt = searchTxt; }; return { 'searchText': (detectIE() ? searchTxt + '_' + MVCViewTreeViewVars.pagination++ : searchTxt) }; } };");
                }

                jstreeData.AppendFormat("$('#{0}')", ClientId);

                jstreeData.Append(".jstree({ ");

                // The theme stylesheet and the icons are resolved through GenerateContentUrl, so
                // the paths are relative to the application's content.
                jstreeData.Append("themes: { theme: \"classic\", dots: true, icons: true, url: \"" + Controller.GenerateContentUrl("Scripts\\themes\\classic\\style.css") + "\" }, ");

                jstreeData.Append("ui: { }, ");

                // two_state makes each checkbox independent, so checking a parent does not check
                // or uncheck its children.
                jstreeData.Append("checkbox : { two_state : true }, ");

                // Children load on demand. The root request (n == -1) sends nodeId '0', later
                // requests send the expanded node's id attribute, and each returned compact node
                // is converted by parseNode. Setting cache to false stops the browser from reusing
                // stale children.
                jstreeData.Append("json_data: { ajax: { url: " + initUrl + ", progressive_render: true, data: function (n) { return (n == -1 ? { 'nodeId': '0' } : { 'nodeId': n.attr('id') }); }, success: function(data) { myData = []; $.each(data, function(index,value) { var parsedNode = MVCViewTreeViewVars.parseNode(value); myData.push(parsedNode) }); return myData; }, error: function (xhr, status, error) { alert('[Error] ' + status + ' Exception: ' + error); }, cache: false } }, ");

                // Both search setups use _search_open to stop matched branches from being
                // expanded; only the CategoryTreeView setup uses the paging functions above.
                if (Controller.ControllerName.Equals("CategoryTreeView"))
                {
                    jstreeData.Append("search: { case_insensitive: true, _search_open : function (){return false;}, ajax: { error: function() { alert('error on search'); }, success: MVCViewTreeViewVars.successFunction, url : " + searchUrl + ", data: MVCViewTreeViewVars.dataFunction } },");
                }
                else
                {
                    // Other trees enforce the same three-character minimum but send the text as
                    // is, without paging.
                    jstreeData.Append("search: { case_insensitive: true, _search_open : function (){return false;}, ajax: { error: function() { alert('error on search'); }, url : " + searchUrl + ", data: function (searchTxt) { if(searchTxt.length < 3) { alert('" + invalidMinWordLengthMsg + "'); } else { return { 'searchText': searchTxt } } } } },");
                }

                // Types are chosen by the rel attribute set by parseNode: disabled nodes refuse
                // check, uncheck and select, enabled nodes can be checked, and both show the
                // folder_root icon.
                jstreeData.Append("\"types\" : { \"types\" : { \"disabled\" : { \"check_node\" : function(n){ return false; }, \"uncheck_node\" : function(n){ return false; }, \"select_node\" : function(n){ return false; }, \"icon\" : { \"image\" : \"" + Controller.GenerateContentUrl("Scripts\\themes\\custom\\folder_root.png") + "\" } }, \"enabled\" : { \"check_node\" : true, \"icon\" : { \"image\" : \"" + Controller.GenerateContentUrl("Scripts\\themes\\custom\\folder_root.png") + "\" } }, \"default\" : { \"valid_children\" : [ \"default\" ] } } },");

                jstreeData.Append("plugins: ['themes', 'json_data', 'search', 'ui', 'checkbox', 'types'], ");

                jstreeData.Append("callback: {");
                jstreeData.Append(" onload: function (tree) {");
                jstreeData.Append(" $('li[selected=true]').each(function () {");
                jstreeData.Append(" alert(this);");
                jstreeData.Append(" });}}");

                jstreeData.Append("});");

                // Handlers are unbound before binding so a re-render does not stack duplicate
                // handlers. Quick search runs the tree search with the textbox value and resets
                // the info div to a zero count until the search event below updates it.
                jstreeData.Append("$(\"#btnQuickSearch_" + ClientId.Substring(2) + "\").unbind(\"click\").bind(\"click\",(function () {");
                jstreeData.Append("$(\"#" + ClientId + "\").jstree(\"search\", $(\"#txtQuickSearchText_" + ClientId.Substring(2) + "\").val());");
                jstreeData.Append("document.getElementById('div" + ClientId.Substring(2) + "Info').innerHTML = \"<b>0</b> " + resultsFoundMsg + "\";");
                jstreeData.Append("}));");

                // In single-selection mode, when a state change leaves more than one node checked,
                // the script calls uncheck_node_single on the first node in data.rslt.
                if (!HasMultiSelection())
                {
                    jstreeData.AppendFormat("$(\"#{0}\").unbind(\"change_state.jstree\").bind(\"change_state.jstree\", function(e, data)", ClientId);
                    jstreeData.Append("{ if (data.inst.get_checked().length > 1) {");
                    jstreeData.Append("data.inst.uncheck_node_single(data.rslt[0]); }");
                    jstreeData.Append("});");
                }

                // Delegated on the container so nodes loaded later by ajax also respond: clicking
                // a node's link clicks the checkbox inside it.
                jstreeData.Append(" $(\"#" + ClientId + "\").delegate(\"a\", \"click\", function (event, data) { $(event.target).find(\".jstree-checkbox\").click() }); ");
                
                // Fires after each search completes and lets showSearchResults fill the info div
                // with the count and the message.
                jstreeData.AppendFormat("$(\"#{0}\").unbind(\"search.jstree\").bind(\"search.jstree\", function(e, data)", ClientId);
                jstreeData.Append("{ showSearchResults('" + ClientId.Substring(2) + "', '" + resultsFoundMsg + "'); });");

                // Clear search removes the search highlighting, empties the textbox and blanks the
                // info div.
                jstreeData.Append("$(\"#lnkClearSearch_" + ClientId.Substring(2) + "\").unbind(\"click\").bind(\"click\",function () {");
                jstreeData.Append("$(\"#" + ClientId + "\").jstree(\"clear_search\");");
                jstreeData.Append("$(\"#txtQuickSearchText_" + ClientId.Substring(2) + "\").val('');");
                jstreeData.Append("document.getElementById('div" + ClientId.Substring(2) + "Info').innerHTML = \"\";");
                jstreeData.Append("});");

                //Override action to check nodes on OK button
                if (!ClientId.Contains("Secondary"))
                {
                    // Only the primary tree (a ClientId without "Secondary") binds btnOK. It reads
                    // checked ids from itself and from the element ClientId + "Secondary", so one
                    // OK submits both trees.
                    jstreeData.Append("$(\"#btnOK\").unbind(\"click\").bind(\"click\",function () {");
                    jstreeData.Append("var checkedNodes = [];");
                    jstreeData.AppendFormat("$(\"#{0}\").jstree(\"get_checked\").each(", ClientId);
                    jstreeData.Append("function () { checkedNodes.push(this.id); });");
                    jstreeData.Append("var checkedNodesSecondary = [];");
                    jstreeData.AppendFormat("$(\"#{0}Secondary\").jstree(\"get_checked\").each(", ClientId);
                    jstreeData.Append("function () { checkedNodesSecondary.push(this.id); });");
                    // The last character of submitUrl is dropped and replaced by the quote that
                    // closes the literal after checkedNodes=, so submitUrl must end with a single
                    // quote. With nodes 5 and 9 checked and none in the secondary tree, the
                    // request ends &checkedNodes=5,9&checkedNodesSecondary=.
                    jstreeData.Append("var url = " + submitUrl.Substring(0, submitUrl.Length - 1) + "&checkedNodes=' + checkedNodes.join(',') + '&checkedNodesSecondary=' + checkedNodesSecondary.join(',');");
                    jstreeData.Append("getAction(url);");
                    jstreeData.Append("});");
                }
        
                // Closes the $(function () { opened at the start, so all of the binding waits
                // until the DOM is ready.
                jstreeData.Append("});"); //end of document.ready

                jstreeData.Append("</script>");

                // The finished script is queued as a literal element in Instructions rather than
                // written directly to writer.
                Instructions.Add(new MVCViewLiteralElement
                {
                    Content = jstreeData.ToString()
                });
            }

            base.RenderInternal(writer);
        }

        /// <summary>
        /// Checks if the jstree has multiselection or not
        /// </summary>
        private bool HasMultiSelection()
        {
            // Only CategoryTreeView and LocationTreeView read a model; any other controller is
            // treated as single-selection. An unset HasMultiSelection is written back to the model
            // as "False", and any value other than exactly "False", such as "True" or "false",
            // counts as multi-selection.
            switch (Controller.ControllerName)
            {
                case "CategoryTreeView":
                    var CategoryTreeViewModel = Controller.GetModelInstance<AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>(Controller.ModelKey.Value);
                    if (!CategoryTreeViewModel.HasMultiSelection.HasValue)
                    {
                        CategoryTreeViewModel.HasMultiSelection.Value = "False";
                    }
                    if (CategoryTreeViewModel.HasMultiSelection.Value != "False")
                    {
                        return true;
                    }
                    break;
                case "LocationTreeView":
                    var LocationTreeViewModel = Controller.GetModelInstance<AlneDex.CommonBusiness.Mvc.Referencedata.Models.LocationTreeViewModel>(Controller.ModelKey.Value);
                    if (!LocationTreeViewModel.HasMultiSelection.HasValue)
                    {
                        LocationTreeViewModel.HasMultiSelection.Value = "False";
                    }
                    if (LocationTreeViewModel.HasMultiSelection.Value != "False")
                    {
                        return true;
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Checks if the jstree has a categorytype defined or not
        /// </summary>
        private bool HasCategoryTypeDefined()
        {
            // Returns false only for CategoryTreeView when CategoryTypeRefDataCodeToDisplay is
            // "N/A"; every other controller and category value counts as defined.
            switch (Controller.ControllerName)
            {
                case "CategoryTreeView":
                    var CategoryTreeViewModel = Controller.GetModelInstance<AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>(Controller.ModelKey.Value);

                    if (CategoryTreeViewModel.CategoryTypeRefDataCodeToDisplay.Value == "N/A") //CategoryType not defined
                    {
                        return false;
                    }

                    break;
            }

            return true;
        }

        /// <summary>
        /// This empty override means the element writes no child content through this path; the
        /// tree's items arrive through the script's ajax calls instead.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
        }
    }
}
