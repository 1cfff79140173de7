namespace Fenvelia.App.Win.MikroService.Core.Firmbox {
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Firmbox.FirmboxSoap")]
    public interface FirmboxSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        loginResponse login(loginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="login", ReplyAction="*")]
        System.Threading.Tasks.Task<loginResponse> loginAsync(loginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="logout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        logoutResponse logout(logoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="logout", ReplyAction="*")]
        System.Threading.Tasks.Task<logoutResponse> logoutAsync(logoutRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="getUserPacket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getUserPacketResponse getUserPacket(getUserPacketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUserPacket", ReplyAction="*")]
        System.Threading.Tasks.Task<getUserPacketResponse> getUserPacketAsync(getUserPacketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="sendDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        sendDocumentResponse sendDocument(sendDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="sendDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<sendDocumentResponse> sendDocumentAsync(sendDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDocumentViewResponse getDocumentView(getDocumentViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentView", ReplyAction="*")]
        System.Threading.Tasks.Task<getDocumentViewResponse> getDocumentViewAsync(getDocumentViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getInvoiceDataResponse getInvoiceData(getInvoiceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceData", ReplyAction="*")]
        System.Threading.Tasks.Task<getInvoiceDataResponse> getInvoiceDataAsync(getInvoiceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentHtmlFromHeader", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDocumentHtmlFromHeaderResponse getDocumentHtmlFromHeader(getDocumentHtmlFromHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentHtmlFromHeader", ReplyAction="*")]
        System.Threading.Tasks.Task<getDocumentHtmlFromHeaderResponse> getDocumentHtmlFromHeaderAsync(getDocumentHtmlFromHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentHtmlFromId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDocumentHtmlFromIdResponse getDocumentHtmlFromId(getDocumentHtmlFromIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentHtmlFromId", ReplyAction="*")]
        System.Threading.Tasks.Task<getDocumentHtmlFromIdResponse> getDocumentHtmlFromIdAsync(getDocumentHtmlFromIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getResponseHtml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getResponseHtmlResponse getResponseHtml(getResponseHtmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getResponseHtml", ReplyAction="*")]
        System.Threading.Tasks.Task<getResponseHtmlResponse> getResponseHtmlAsync(getResponseHtmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getInvoiceFromDateResponse getInvoiceFromDate(getInvoiceFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getInvoiceFromDateResponse> getInvoiceFromDateAsync(getInvoiceFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceFromId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getInvoiceFromIdResponse getInvoiceFromId(getInvoiceFromIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceFromId", ReplyAction="*")]
        System.Threading.Tasks.Task<getInvoiceFromIdResponse> getInvoiceFromIdAsync(getInvoiceFromIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getTransactionHeaderFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getTransactionHeaderFromDateResponse getTransactionHeaderFromDate(getTransactionHeaderFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getTransactionHeaderFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getTransactionHeaderFromDateResponse> getTransactionHeaderFromDateAsync(getTransactionHeaderFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="acceptInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        acceptInvoiceResponse acceptInvoice(acceptInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="acceptInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<acceptInvoiceResponse> acceptInvoiceAsync(acceptInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="rejectInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        rejectInvoiceResponse rejectInvoice(rejectInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="rejectInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<rejectInvoiceResponse> rejectInvoiceAsync(rejectInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="getUserFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getUserFromDateResponse getUserFromDate(getUserFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUserFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getUserFromDateResponse> getUserFromDateAsync(getUserFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUserFromTaxId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getUserFromTaxIdResponse getUserFromTaxId(getUserFromTaxIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUserFromTaxId", ReplyAction="*")]
        System.Threading.Tasks.Task<getUserFromTaxIdResponse> getUserFromTaxIdAsync(getUserFromTaxIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="queryInvoiceCenterStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        queryInvoiceCenterStatusResponse queryInvoiceCenterStatus(queryInvoiceCenterStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="queryInvoiceCenterStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<queryInvoiceCenterStatusResponse> queryInvoiceCenterStatusAsync(queryInvoiceCenterStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="loadXslt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        loadXsltResponse loadXslt(loadXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="loadXslt", ReplyAction="*")]
        System.Threading.Tasks.Task<loadXsltResponse> loadXsltAsync(loadXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getXslt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getXsltResponse getXslt(getXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getXslt", ReplyAction="*")]
        System.Threading.Tasks.Task<getXsltResponse> getXsltAsync(getXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="resendInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        resendInvoiceResponse resendInvoice(resendInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="resendInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<resendInvoiceResponse> resendInvoiceAsync(resendInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getIncorrectDetailFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getIncorrectDetailFromDateResponse getIncorrectDetailFromDate(getIncorrectDetailFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getIncorrectDetailFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getIncorrectDetailFromDateResponse> getIncorrectDetailFromDateAsync(getIncorrectDetailFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getIncorrectDetailView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getIncorrectDetailViewResponse getIncorrectDetailView(getIncorrectDetailViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getIncorrectDetailView", ReplyAction="*")]
        System.Threading.Tasks.Task<getIncorrectDetailViewResponse> getIncorrectDetailViewAsync(getIncorrectDetailViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getAttachments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getAttachmentsResponse getAttachments(getAttachmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getAttachments", ReplyAction="*")]
        System.Threading.Tasks.Task<getAttachmentsResponse> getAttachmentsAsync(getAttachmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="incorrectOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        incorrectOperationResponse incorrectOperation(incorrectOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="incorrectOperation", ReplyAction="*")]
        System.Threading.Tasks.Task<incorrectOperationResponse> incorrectOperationAsync(incorrectOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="uploadUBLTR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        uploadUBLTRResponse uploadUBLTR(uploadUBLTRRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="uploadUBLTR", ReplyAction="*")]
        System.Threading.Tasks.Task<uploadUBLTRResponse> uploadUBLTRAsync(uploadUBLTRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="downloadUBLTR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        downloadUBLTRResponse downloadUBLTR(downloadUBLTRRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="downloadUBLTR", ReplyAction="*")]
        System.Threading.Tasks.Task<downloadUBLTRResponse> downloadUBLTRAsync(downloadUBLTRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="resendEnvelopeSystemResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        resendEnvelopeSystemResponseResponse resendEnvelopeSystemResponse(resendEnvelopeSystemResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="resendEnvelopeSystemResponse", ReplyAction="*")]
        System.Threading.Tasks.Task<resendEnvelopeSystemResponseResponse> resendEnvelopeSystemResponseAsync(resendEnvelopeSystemResponseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="applicationResponseOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        applicationResponseOperationResponse applicationResponseOperation(applicationResponseOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="applicationResponseOperation", ReplyAction="*")]
        System.Threading.Tasks.Task<applicationResponseOperationResponse> applicationResponseOperationAsync(applicationResponseOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEArchiveFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getEArchiveFromDateResponse getEArchiveFromDate(getEArchiveFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEArchiveFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getEArchiveFromDateResponse> getEArchiveFromDateAsync(getEArchiveFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="cancellationEArchive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        cancellationEArchiveResponse cancellationEArchive(cancellationEArchiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="cancellationEArchive", ReplyAction="*")]
        System.Threading.Tasks.Task<cancellationEArchiveResponse> cancellationEArchiveAsync(cancellationEArchiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getCurrentUBLVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getCurrentUBLVersionResponse getCurrentUBLVersion(getCurrentUBLVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getCurrentUBLVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<getCurrentUBLVersionResponse> getCurrentUBLVersionAsync(getCurrentUBLVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEArchiveDaily", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getEArchiveDailyResponse getEArchiveDaily(getEArchiveDailyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEArchiveDaily", ReplyAction="*")]
        System.Threading.Tasks.Task<getEArchiveDailyResponse> getEArchiveDailyAsync(getEArchiveDailyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getResponseCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getResponseCustomDataResponse getResponseCustomData(getResponseCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getResponseCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<getResponseCustomDataResponse> getResponseCustomDataAsync(getResponseCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDespatchAdviceFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDespatchAdviceFromDateResponse getDespatchAdviceFromDate(getDespatchAdviceFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDespatchAdviceFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getDespatchAdviceFromDateResponse> getDespatchAdviceFromDateAsync(getDespatchAdviceFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getReceiptAdvices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getReceiptAdvicesResponse getReceiptAdvices(getReceiptAdvicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getReceiptAdvices", ReplyAction="*")]
        System.Threading.Tasks.Task<getReceiptAdvicesResponse> getReceiptAdvicesAsync(getReceiptAdvicesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="sendDespatchResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        sendDespatchResponseResponse sendDespatchResponse(sendDespatchResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="sendDespatchResponse", ReplyAction="*")]
        System.Threading.Tasks.Task<sendDespatchResponseResponse> sendDespatchResponseAsync(sendDespatchResponseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="despatchReceiptAdviceOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        despatchReceiptAdviceOperationResponse despatchReceiptAdviceOperation(despatchReceiptAdviceOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="despatchReceiptAdviceOperation", ReplyAction="*")]
        System.Threading.Tasks.Task<despatchReceiptAdviceOperationResponse> despatchReceiptAdviceOperationAsync(despatchReceiptAdviceOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="getDespatchAdvice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDespatchAdviceResponse1 getDespatchAdvice(getDespatchAdviceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDespatchAdvice", ReplyAction="*")]
        System.Threading.Tasks.Task<getDespatchAdviceResponse1> getDespatchAdviceAsync(getDespatchAdviceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDespatchReceiptAdviceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDespatchReceiptAdviceDataResponse getDespatchReceiptAdviceData(getDespatchReceiptAdviceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDespatchReceiptAdviceData", ReplyAction="*")]
        System.Threading.Tasks.Task<getDespatchReceiptAdviceDataResponse> getDespatchReceiptAdviceDataAsync(getDespatchReceiptAdviceDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="getDocumentValidation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDocumentValidationResponse getDocumentValidation(getDocumentValidationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentValidation", ReplyAction="*")]
        System.Threading.Tasks.Task<getDocumentValidationResponse> getDocumentValidationAsync(getDocumentValidationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getAccountStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getAccountStatusResponse getAccountStatus(getAccountStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getAccountStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getAccountStatusResponse> getAccountStatusAsync(getAccountStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="getCreditNoteFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getCreditNoteFromDateResponse getCreditNoteFromDate(getCreditNoteFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getCreditNoteFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getCreditNoteFromDateResponse> getCreditNoteFromDateAsync(getCreditNoteFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getSelfEmployedReceiptFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getSelfEmployedReceiptFromDateResponse getSelfEmployedReceiptFromDate(getSelfEmployedReceiptFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getSelfEmployedReceiptFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getSelfEmployedReceiptFromDateResponse> getSelfEmployedReceiptFromDateAsync(getSelfEmployedReceiptFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceFromQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getInvoiceFromQueryResponse getInvoiceFromQuery(getInvoiceFromQueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceFromQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<getInvoiceFromQueryResponse> getInvoiceFromQueryAsync(getInvoiceFromQueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="setTags", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        setTagsResponse setTags(setTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="setTags", ReplyAction="*")]
        System.Threading.Tasks.Task<setTagsResponse> setTagsAsync(setTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getZReportFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getZReportFromDateResponse getZReportFromDate(getZReportFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getZReportFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getZReportFromDateResponse> getZReportFromDateAsync(getZReportFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="getUserFromDates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getUserFromDatesResponse getUserFromDates(getUserFromDatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUserFromDates", ReplyAction="*")]
        System.Threading.Tasks.Task<getUserFromDatesResponse> getUserFromDatesAsync(getUserFromDatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="sendUBL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        sendUBLResponse sendUBL(sendUBLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="sendUBL", ReplyAction="*")]
        System.Threading.Tasks.Task<sendUBLResponse> sendUBLAsync(sendUBLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUBLView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getUBLViewResponse getUBLView(getUBLViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUBLView", ReplyAction="*")]
        System.Threading.Tasks.Task<getUBLViewResponse> getUBLViewAsync(getUBLViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUBLValidation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getUBLValidationResponse getUBLValidation(getUBLValidationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUBLValidation", ReplyAction="*")]
        System.Threading.Tasks.Task<getUBLValidationResponse> getUBLValidationAsync(getUBLValidationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUBLSerials", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getUBLSerialsResponse getUBLSerials(getUBLSerialsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUBLSerials", ReplyAction="*")]
        System.Threading.Tasks.Task<getUBLSerialsResponse> getUBLSerialsAsync(getUBLSerialsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="getETicketFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getETicketFromDateResponse getETicketFromDate(getETicketFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getETicketFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getETicketFromDateResponse> getETicketFromDateAsync(getETicketFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEPassengerListFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getEPassengerListFromDateResponse getEPassengerListFromDate(getEPassengerListFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEPassengerListFromDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getEPassengerListFromDateResponse> getEPassengerListFromDateAsync(getEPassengerListFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getETicketFromReferance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getETicketFromReferanceResponse getETicketFromReferance(getETicketFromReferanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getETicketFromReferance", ReplyAction="*")]
        System.Threading.Tasks.Task<getETicketFromReferanceResponse> getETicketFromReferanceAsync(getETicketFromReferanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEPassengerListFromReferance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getEPassengerListFromReferanceResponse getEPassengerListFromReferance(getEPassengerListFromReferanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEPassengerListFromReferance", ReplyAction="*")]
        System.Threading.Tasks.Task<getEPassengerListFromReferanceResponse> getEPassengerListFromReferanceAsync(getEPassengerListFromReferanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentDataFromReferance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDocumentDataFromReferanceResponse getDocumentDataFromReferance(getDocumentDataFromReferanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentDataFromReferance", ReplyAction="*")]
        System.Threading.Tasks.Task<getDocumentDataFromReferanceResponse> getDocumentDataFromReferanceAsync(getDocumentDataFromReferanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getAccountDocumentSerial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getAccountDocumentSerialResponse getAccountDocumentSerial(getAccountDocumentSerialRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getAccountDocumentSerial", ReplyAction="*")]
        System.Threading.Tasks.Task<getAccountDocumentSerialResponse> getAccountDocumentSerialAsync(getAccountDocumentSerialRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="addAccountCustomDocumentSerial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        addAccountCustomDocumentSerialResponse addAccountCustomDocumentSerial(addAccountCustomDocumentSerialRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="addAccountCustomDocumentSerial", ReplyAction="*")]
        System.Threading.Tasks.Task<addAccountCustomDocumentSerialResponse> addAccountCustomDocumentSerialAsync(addAccountCustomDocumentSerialRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="getLastDocumentData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getLastDocumentDataResponse getLastDocumentData(getLastDocumentDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getLastDocumentData", ReplyAction="*")]
        System.Threading.Tasks.Task<getLastDocumentDataResponse> getLastDocumentDataAsync(getLastDocumentDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentCurrentStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDocumentCurrentStatusResponse getDocumentCurrentStatus(getDocumentCurrentStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentCurrentStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getDocumentCurrentStatusResponse> getDocumentCurrentStatusAsync(getDocumentCurrentStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUUIDFromReference", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getUUIDFromReferenceResponse getUUIDFromReference(getUUIDFromReferenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getUUIDFromReference", ReplyAction="*")]
        System.Threading.Tasks.Task<getUUIDFromReferenceResponse> getUUIDFromReferenceAsync(getUUIDFromReferenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentQueueState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getDocumentQueueStateResponse getDocumentQueueState(getDocumentQueueStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentQueueState", ReplyAction="*")]
        System.Threading.Tasks.Task<getDocumentQueueStateResponse> getDocumentQueueStateAsync(getDocumentQueueStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEnvelopeData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getEnvelopeDataResponse getEnvelopeData(getEnvelopeDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getEnvelopeData", ReplyAction="*")]
        System.Threading.Tasks.Task<getEnvelopeDataResponse> getEnvelopeDataAsync(getEnvelopeDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getCancelAccountRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FirmboxRequest))]
        getCancelAccountRequestResponse getCancelAccountRequest(getCancelAccountRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getCancelAccountRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<getCancelAccountRequestResponse> getCancelAccountRequestAsync(getCancelAccountRequestRequest request);
    }
}
