using Fenlalio.CommonLibrary.DataBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.Entities.EldeDex.Eldedex {
    /// <summary>
    /// Types of supported documents for the certificate	
    /// </summary> 	
    public enum DocumentTypeEnum {
        /// <summary>
        /// Represents the order flag DocumentType for Procedure document
        /// </summary>
        Procedure, 

        /// <summary>
        /// Represents the order flag DocumentType for Proposal document
        /// </summary>
        Proposal, 

        /// <summary>
        /// Represents the order flag DocumentType for Solution document
        /// </summary>
        Solution, 

        /// <summary>
        /// Represents the order flag DocumentType for Application document
        /// </summary>
        Application, 

        /// <summary>
        /// Represents the order flag DocumentType for Message document
        /// </summary>
        Message, 

        /// <summary>
        /// Represents the order flag DocumentType for Appendix document
        /// </summary>
        Appendix, 

        /// <summary>
        /// Represents the order flag DocumentType for AwardNotice document
        /// </summary>
        AwardNotice, 

        /// <summary>
        /// Represents the order flag DocumentType for Event document
        /// </summary>
        Event, 

        /// <summary>
        /// Represents the order flag DocumentType for Preliminary Report document
        /// </summary>
        PreliminaryReport, 

        /// <summary>
        /// Represents the order flag DocumentType for Final Report document
        /// </summary>
        FinalReport, 

        /// <summary>
        /// Represents the order flag DocumentType for Bidders List document
        /// </summary>
        BiddersList, 

        /// <summary>
        /// Represents the order flag DocumentType for Bids List document
        /// </summary>
        BidsList, 

        /// <summary>
        /// Represents the order flag DocumentType for Attestation documents
        /// </summary>
        AttestationDocuments, 
    }

    /// <summary>
    /// List of return Logging to be Querried	
    /// </summary> 	
    public enum LoggingSearchOrderParamEnum {
        /// <summary>
        /// Represents the order flag for ascending Id
        /// </summary>
        IdASC, 

        /// <summary>
        /// Represents the order flag for descending Id
        /// </summary>
        IdDESC, 

        /// <summary>
        /// Represents the order flag for ascending UserCode
        /// </summary>
        UserCodeASC, 

        /// <summary>
        /// Represents the order flag for descending UserCode
        /// </summary>
        UserCodeDESC, 

        /// <summary>
        /// Represents the order flag for ascending UserDisplayName
        /// </summary>
        UserDisplayNameASC, 

        /// <summary>
        /// Represents the order flag for descending UserDisplayName
        /// </summary>
        UserDisplayNameDESC, 

        /// <summary>
        /// Represents the order flag for ascending DocumentReference
        /// </summary>
        DocumentReferenceASC, 

        /// <summary>
        /// Represents the order flag for descending DocumentReference
        /// </summary>
        DocumentReferenceDESC, 

        /// <summary>
        /// Represents the order flag for ascending DocumentUID
        /// </summary>
        DocumentUIDASC, 

        /// <summary>
        /// Represents the order flag for descending DocumentUID
        /// </summary>
        DocumentUIDDESC, 

        /// <summary>
        /// Represents the order flag for ascending DocumentType
        /// </summary>
        DocumentTypeASC, 

        /// <summary>
        /// Represents the order flag for descending DocumentType
        /// </summary>
        DocumentTypeDESC, 

        /// <summary>
        /// Represents the order flag for ascending ActionTypeLogging
        /// </summary>
        ActionTypeLoggingASC, 

        /// <summary>
        /// Represents the order flag for descending ActionTypeLogging
        /// </summary>
        ActionTypeLoggingDESC, 

        /// <summary>
        /// Represents the order flag for ascending Description
        /// </summary>
        DescriptionASC, 

        /// <summary>
        /// Represents the order flag for descending Description
        /// </summary>
        DescriptionDESC, 

        /// <summary>
        /// Represents the order flag for ascending LoggingDateTime
        /// </summary>
        LoggingDateTimeASC, 

        /// <summary>
        /// Represents the order flag for descending LoggingDateTime
        /// </summary>
        LoggingDateTimeDESC, 
    }
}
