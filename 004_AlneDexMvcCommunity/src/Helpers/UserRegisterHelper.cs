/*
 * Supports user registration with company autocomplete, username suggestions, checks that a
 * username or email is free, and scripts that show or clear contextual validation errors. Username
 * suggestion runs in three steps: GenerateSuggestedUsernames builds candidates from a display
 * name, GetUnusedUserNames filters them through the users service, and GetRandomUsernames picks a
 * random subset. The error-script path walks a node tree collecting translated validation messages
 * and serializes them to JSON for a client-side activateContextualErrorMessages call. Only after
 * that does it reset the visited nodes to valid. Each service call opens its own client inside a
 * using block, so the methods share no connection state.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Helpers
{
    public static class UserRegisterHelper
    {
        /// <summary>
        /// Returns up to five company suggestions, each with a logo URI that can be displayed
        /// directly; short search terms never reach the service.
        /// </summary>
        public static NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode> GetCompanySuggestions(String searchValue, int endIdx, UserContext currentUserContext, FenlalioControllerBase ctrl)
        {
            // Terms of two characters or fewer return an empty node without a service call, so
            // "ab" yields nothing while "abc" queries.
            if (searchValue.Length > 2)
            {
                var resultCollction = new GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeCollectionValueNode();
                resultCollction.Value = new NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode>();

                String companyLogoUri = null;
                ClientArchive archiveClient = new ClientArchive();

                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    var re = new GetCompanyInfoForAutocompleteRequestMessage(currentUserContext);
                    re.QueryParameters = new GetCompanyInfoForAutocompleteQueryParametersDataContract();
                    // Percent signs on both sides ask for the term to match anywhere, so "acm" is
                    // sent as "%acm%".
                    re.QueryParameters.QuickSearch = "%" + searchValue + "%";
                    // Only rows 1 to 5 are requested, which caps the suggestion list at five.
                    re.QueryParameters.StartIdx = 1;
                    re.QueryParameters.EndIdx = 5;

                    var resp = client.GetCompanyInfoForAutocomplete(re);

                    AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(resultCollction.Value, resp.QueryResult);
                }

                // Each suggestion's LogoImage value is overwritten with a URI. It is the archive's
                // public URI when both logo hash and image are set, otherwise the default logo
                // content URL.
                foreach(var item in resultCollction.Value)
                {
                    if(item.Value.LogoHash != null && item.Value.LogoHash.HasValue && item.Value.LogoImage != null && item.Value.LogoImage.HasValue)
                    {
                        companyLogoUri = archiveClient.RetrievePublicFileURI(item.Value.LogoHash, item.Value.LogoImage);
                    }
                    else
                    {
                        companyLogoUri = ctrl.GenerateContentUrl("Images\\default_logo.png");
                    }
                        item.Value.LogoImage.Value = companyLogoUri;
                }
               return resultCollction.Value;
            }
            else
            {
                return new NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode>();
            }
        }

        /// <summary>
        /// Candidates are generated with ten per pattern group, which gives fifty for a name of two
        /// or more words. The service filters them to unused ones, and then
        /// numberOfUserNamesToRetrieve are picked at random. Fewer unused names than requested
        /// yields an empty node.
        /// </summary>
        public static NodeBase<UserAccessModelValueNode> GetUsernameSuggestions(String username, int numberOfUserNamesToRetrieve, UserContext currentUserContext)
        {
            var unusedUserNames = GetUnusedUserNames(username, 10, currentUserContext);

            return GetRandomUsernames(unusedUserNames, numberOfUserNamesToRetrieve);
        }
        /// <summary>
        /// Splits the trimmed display name on single spaces and uses the first and last words in
        /// lower case; a one-word name yields an empty list. Each of the five patterns adds
        /// numberOfUsersPerGroup entries with a random suffix from 0 to 98. For example, "John
        /// Smith" gives forms like "johnsmith_42", "johnsmith7", "smithjohn13" and "john_smith_5".
        /// Entries can repeat because the suffixes are random.
        /// </summary>
        private static List<String> GenerateSuggestedUsernames(String displayName, int numberOfUsersPerGroup)
        {
            var suggestedUserNames = new List<String>();
            String[] username = displayName.Trim().Split(' ');

            if (username.Length > 1)
            {
                String lower_displayNameFirstWord = username[0].ToLower();
                String lower_displayNameLastWord = username[username.Length - 1].ToLower();
                Random r = new Random();


                for (int j = 1; j <= numberOfUsersPerGroup; j++)
                {
                    var user = String.Format("{0}{1}_{2}", lower_displayNameFirstWord, lower_displayNameLastWord, r.Next(0, 99));
                    suggestedUserNames.Add(user);
                }
                //two numbers after lower case 
                for (int j = 1; j <= numberOfUsersPerGroup; j++)
                {
                    var user = String.Format("{0}{1}{2}", lower_displayNameFirstWord.Substring(0), lower_displayNameLastWord, r.Next(0, 99));
                    suggestedUserNames.Add(user);
                }
                //reversed two numbers after lower case
                for (int j = 1; j <= numberOfUsersPerGroup; j++)
                {
                    var user = String.Format("{0}{1}{2}", lower_displayNameLastWord, lower_displayNameFirstWord.Substring(0), r.Next(0, 99));
                    suggestedUserNames.Add(user);
                }
                // same like first but with underscore
                for (int j = 1; j <= numberOfUsersPerGroup; j++)
                {
                    var user = String.Format("{0}_{1}_{2}", lower_displayNameFirstWord, lower_displayNameLastWord, r.Next(0, 99));
                    suggestedUserNames.Add(user);
                }
                for (int j = 1; j <= numberOfUsersPerGroup; j++)
                {
                    var user = String.Format("{0}{1}{2}", lower_displayNameFirstWord, lower_displayNameLastWord.Substring(0), r.Next(0, 99));
                    suggestedUserNames.Add(user);
                }
            }
            return suggestedUserNames;
        }
        /// <summary>
        /// Returns true when the service finds no user with that name; a null response, a null
        /// result and an empty result all count as unused.
        /// </summary>
        public static bool CheckIfUnusedUsername(string Username, UserContext currentUserContext)
        {
            bool flag = false;

            using (UsersServiceClient call = new UsersServiceClient())
            {
                var que = new GetUserByUserNameRequestMessage(currentUserContext);
                que.UserName = Username;

                var response = call.GetUserByUserName(que);
                if(response != null && response.QueryResult != null && response.QueryResult.Count > 0 )
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            return flag;
        }

        public static bool CheckIfUnusedEmail(string email, UserContext currentUserContext)
        {
            bool flag = false;

            using (UsersServiceClient call = new UsersServiceClient())
            {
                var que = new GetUserByEmailRequestMessage(currentUserContext);
                que.EmailAddress = email;

                var response = call.GetUserByEmail(que);
                // Unlike the username check, a match here is detected by a non-null Code on the
                // result; a null response, a null result or a missing Code counts as unused.
                if (response != null && response.QueryResult != null && response.QueryResult.Code != null)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            return flag;
        }

        #region Contextual Errors
        /// <summary>
        /// Messages are collected only when the node has children; otherwise the script carries an
        /// empty JSON list.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript GenerateContextualErrorScript(Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node)
        {
            List<KeyValuePair<string, string>> validationMessagesList = new List<KeyValuePair<string, string>>();
            Dictionary<String, INode> _nodesToClear = new Dictionary<String, INode>();
            if (node != null && node.HasChildNodes)
            {
                RetrieveNodesValidationMessages(node, validationMessagesList, _nodesToClear);
            }
            // Each pair holds the node's NodeId.Name and one message, so a node with two messages
            // produces two pairs with the same key.
            string json = Fenlalio.CommonLibrary.Helpers.JsonHelper.JsonSerializer<List<KeyValuePair<string, string>>>(validationMessagesList);

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript script = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript();
            script.AddAttributes["type"] = (new StringValueWrapper("text/javascript"));
            script.Id = "scr_ContextualErrorMessages";
            // The jQuery ready wrapper defers activateContextualErrorMessages until the page has
            // loaded.
            script.Text = (new StringValueWrapper("$( function () { activateContextualErrorMessages(" + json + ") });"));

            // Clearing runs after serialization so the messages are captured first. It resets
            // every visited node, valid or not, to valid.
            if (_nodesToClear != null && _nodesToClear.Count > 0)
            {
                ClearValidationMessages(_nodesToClear);
                _nodesToClear = null;
            }

            return script;
        }
        /// <summary>
        /// Builds the same script as the tree-based overload from pairs the caller has already
        /// assembled, and clears no nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript GenerateContextualErrorScript(List<KeyValuePair<string, string>> kvpList)
        {
            string json = Fenlalio.CommonLibrary.Helpers.JsonHelper.JsonSerializer<List<KeyValuePair<string, string>>>(kvpList);

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript script = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript();
            script.AddAttributes["type"] = (new StringValueWrapper("text/javascript"));
            script.Id = "scr_ContextualErrorMessages";
            script.Text = (new StringValueWrapper("$( function () { activateContextualErrorMessages(" + json + ") });"));
            return script;
        }
        /// <summary>
        /// Emits a script that passes the given element ids, as a JSON array, to the client-side
        /// cleanContextualErrorMessage once the page is ready.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript CleanContextualErrorMessage(List<string> idsList)
        {
            string json = Fenlalio.CommonLibrary.Helpers.JsonHelper.JsonSerializer<List<String>>(idsList);

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript script = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript();
            script.AddAttributes["type"] = (new StringValueWrapper("text/javascript"));
            script.Id = "scr_CleanContextualErrorMessage";
            script.Text = (new StringValueWrapper("$( function () { cleanContextualErrorMessage(" + json + ") });"));
            return script;
        }
        /// <summary>
        /// Depth-first walk that records visits by NodeId.Id, so a node reached twice, or through a
        /// cycle, is processed once. A node without a NodeId or a name throws. Messages come only
        /// from invalid nodes. A message with a SentenceCode is translated as a contextual error
        /// and falls back to its Text when the translation is null.
        /// </summary>
        private static void RetrieveNodesValidationMessages(Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node, List<KeyValuePair<string, string>> listItem, Dictionary<String, INode> _nodesToClear, HashSet<string> visitedNodes = null)
        {
            if (node == null)
            {
                throw new ArgumentNullException("valueNode");
            }
            if (node.NodeId == null)
            {
                throw new System.NullReferenceException("The NodeId cannot be null!");
            }
            if (String.IsNullOrEmpty(node.NodeId.Name))
            {
                throw new System.NullReferenceException("The NodeId.Name cannot be null!");
            }
            if (visitedNodes == null)
            {
                visitedNodes = new HashSet<string>();
            }
            if (visitedNodes.Contains(node.NodeId.Id))
            {
                return;
            }
            visitedNodes.Add(node.NodeId.Id);
            if (!node.IsValid && node.ValidationMessages != null)
            {
                foreach (var item in node.ValidationMessages)
                {
                    String msg = String.IsNullOrEmpty(item.SentenceCode) ? item.Text : Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(item.SentenceCode, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CONTEXTUAL_ERROR) ?? item.Text;
                    listItem.Add(new KeyValuePair<string, string>(node.NodeId.Name, msg));
                }
            }

            if (!_nodesToClear.ContainsKey(node.NodeId.Id))
            {                
                _nodesToClear.Add(node.NodeId.Id, node);
            }

            // When a node has child nodes, the walk descends into them and stops, so the
            // value-node branch below applies only to nodes without children.
            if (node.HasChildNodes)
            {
                RetrieveNodesValidationMessages(node.ChildNodes, listItem, _nodesToClear, visitedNodes);
                return;
            }
            IValueNode valueNode;
            NodeBase nodeBase;
            // A value node whose value is itself a NodeBase with children is descended into, so
            // errors on that nested tree are reported too.
            if ((node is Fenlalio.CommonLibrary.MvcLib.TreeModel.IValueNode) && (valueNode = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.IValueNode)node)).HasValue && valueNode.Value is NodeBase && (nodeBase = ((NodeBase)valueNode.Value)).HasChildNodes)
            {
                RetrieveNodesValidationMessages(nodeBase.ChildNodes, listItem, _nodesToClear, visitedNodes);
            }
        }

        /// <summary>
        /// Visits each node of a sequence with the shared visited set, so siblings and their
        /// subtrees use one duplicate check.
        /// </summary>
        private static void RetrieveNodesValidationMessages(IEnumerable<INode> nodes, List<KeyValuePair<string, string>> listItem, Dictionary<String, INode> _nodesToClear, HashSet<string> visitedNodes)
        {
            if (nodes == null)
            {
                throw new ArgumentNullException("nodes");
            }
            if (listItem == null)
            {
                throw new ArgumentNullException("listItem");
            }
            if (visitedNodes == null)
            {
                throw new ArgumentNullException("visitedNodes");
            }
            foreach (INode node in nodes)
            {
                RetrieveNodesValidationMessages(node, listItem, _nodesToClear, visitedNodes);
            }
        }
        /// <summary>
        /// Only nodes with a non-null message collection get a new empty one. WasValid records each
        /// node's state before IsValid is forced to true.
        /// </summary>
        public static void ClearValidationMessages(Dictionary<String, INode> nodesToClear)
        {
            foreach (INode node in nodesToClear.Values)
            {
                if (node.ValidationMessages != null)
                {
                    node.ValidationMessages = new Fenlalio.CommonLibrary.Messages.MessageCollection();
                }
                node.WasValid = node.IsValid;
                node.IsValid = true;
            }
        }
        /// <summary>
        /// Counts distinct ContainerElement.Id values, so ids A, B, A give 2.
        /// </summary>
        public static int CountUniqueElements(List<InputElementsForClientSideValidation> allToValidate)
        {
            List<String> countedIds = new List<String>();
            int count = 0;
            foreach (InputElementsForClientSideValidation element in allToValidate)
            {
                if (!countedIds.Contains(element.ContainerElement.Id))
                {
                    count++;
                    countedIds.Add(element.ContainerElement.Id);
                }
            }
            return count;
        }
        #endregion

        #region User Suggestion
        /// <summary>
        /// Sends all generated candidates to the users service in one request and returns the items
        /// it reports as unused. GetRandomUsernames later removes entries from the returned list.
        /// </summary>
        private static CustomList<string> GetUnusedUserNames(String usernameBase, int numberOfUsersPerGroup, UserContext currentUserContext)
        {
            List<String> lstOfUsernames = new List<String>();

            lstOfUsernames = GenerateSuggestedUsernames(usernameBase, numberOfUsersPerGroup);

            CustomList<string> unusedUserNames2;

            using (UsersServiceClient request = new UsersServiceClient())
            {
                UserAccessCheckUnusedUsernamesRequestMessage que = new UserAccessCheckUnusedUsernamesRequestMessage(currentUserContext);
                que.GeneratedUsernames = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(new CustomList<String>(lstOfUsernames));
                UserAccessCheckUnusedUsernamesResponseMessage resp = request.UserAccessCheckUnusedUsernames(que);

                unusedUserNames2 = resp.UnusedUsernames.Items;
            }
            return unusedUserNames2;
        }
        private static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode> GetRandomUsernames(CustomList<string> listOfUsernames, int numberOfUserNamesToRetrieve)
        {
            var usernameResult = new UserAccessModelValueNodeCollectionValueNode();
            usernameResult.Value = new NodeBase<UserAccessModelValueNode>();

            Random randomIndex = new Random();

            // With fewer candidates than requested nothing is picked, so the result is an empty
            // node rather than a partial one.
            if (listOfUsernames.Count >= numberOfUserNamesToRetrieve)
            {
                for (int i = 0; i < numberOfUserNamesToRetrieve; i++)
                {
                    int index = randomIndex.Next(0, listOfUsernames.Count);
                    UserAccessModelValueNode randUser = new UserAccessModelValueNode();
                    randUser.Value = new UserAccessModel();
                    randUser.Value.UserName.Value = listOfUsernames[index];
                    usernameResult.Value.AddChildNode(randUser);

                    // Removing the picked string keeps it from being picked again. With three
                    // names and two requested, the second pick draws from the two that are left.
                    listOfUsernames.Remove(listOfUsernames[index]);
                }
            }
            return usernameResult.Value;
        }
        #endregion
    }
}
