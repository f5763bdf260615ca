// Stand-in for the product's own generated code: the current request's area and controller and the names of its screens' actions and action arguments (the reply envelope's links).
namespace AlneDex.BLTemplate.Mvc
{
    using System;
    using System.Linq.Expressions;
    using System.Web;

    public class MVCContext
    {
        public static MVCContext Current
        {
            get { return new MVCContext(); }
        }

        // Where the current request was routed to (as MVCControllerBase reads it).
        public string AreaName
        {
            get { return HttpContext.Current == null ? null : HttpContext.Current.Request.RequestContext.RouteData.DataTokens["area"] as string; }
        }

        public string ControllerName
        {
            get { return HttpContext.Current == null ? null : HttpContext.Current.Request.RequestContext.RouteData.Values["controller"] as string; }
        }

        // The name of the action a controller's method call stands for.
        public string ActionName<T>(Expression<Func<T, object>> action)
        {
            Expression body = action.Body is UnaryExpression ? ((UnaryExpression)action.Body).Operand : action.Body;
            return ((MethodCallExpression)body).Method.Name;
        }

        // The name of an action's argument as the action declares it (its parameter, camel case).
        public string ArgumentName(Expression<Func<object>> argument)
        {
            Expression body = argument.Body is UnaryExpression ? ((UnaryExpression)argument.Body).Operand : argument.Body;
            string name = ((MemberExpression)body).Member.Name;
            return char.ToLowerInvariant(name[0]) + name.Substring(1);
        }

        public SignDocumentsArgumentNames SignDocumentsArguments
        {
            get { return null; }
        }

        public UpdateDocumentToUploadArgumentNames UpdateDocumentToUploadArguments
        {
            get { return null; }
        }

        public DocumentGroupEditArgumentNames DocumentGroupEditArguments
        {
            get { return null; }
        }

        public RemoveSingleDocumentArgumentNames RemoveSingleDocumentArguments
        {
            get { return null; }
        }

        // ReplyEnvelope.SignDocuments(questionnaireDivisionIdentifier, documentId).
        public class SignDocumentsArgumentNames
        {
            public string QuestionnaireDivisionIdentifier { get; set; }

            public long? DocumentId { get; set; }
        }

        // ReplyEnvelope.UpdateDocumentToUpload(envelopeItemId, envelopeItemDocumentId, ...).
        public class UpdateDocumentToUploadArgumentNames
        {
            public long? EnvelopeItemId { get; set; }

            public long? EnvelopeItemDocumentId { get; set; }
        }

        // DocumentGroupEdit.SelectSingle's arguments (as the buyer dossier edit's second step passes them by name).
        public class DocumentGroupEditArgumentNames
        {
            public string DocumentGroupUniqueIdentifier { get; set; }

            public bool? SaveToCompanyDocs { get; set; }

            public string CustomOwnerCodes { get; set; }

            public string CustomOwnerTypes { get; set; }

            public string ProcessCodeBuyer { get; set; }

            public string ProcessCodeSupplier { get; set; }

            public bool? IsChangeDocument { get; set; }

            public string ParentUniqueIdentifier { get; set; }

            public bool? CheckTimestampBalance { get; set; }
        }

        // ReplyEnvelope.RemoveSingleDocument(documentId).
        public class RemoveSingleDocumentArgumentNames
        {
            public string DocumentId { get; set; }
        }
    }
}
