namespace OhioDPSPurchaseReporting.ScrapDealerWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ScrapDealerWebService.ScrapDealerWebServiceSoap")]
    public interface ScrapDealerWebServiceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (AuthenticateRequest) of message Authenticate does not match the default value (Authenticate)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Authenticate", ReplyAction="*")]
        AuthenticateResponse Authenticate(AuthenticateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ScrapDealerTransactionRequest) of message ScrapDealerTransaction does not match the default value (ScrapDealerTransaction)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ScrapDealerTransaction", ReplyAction="*")]
        ScrapDealerTransactionResponse ScrapDealerTransaction(ScrapDealerTransactionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ValidateScrapDealerTransactionRequest) of message ValidateScrapDealerTransaction does not match the default value (ValidateScrapDealerTransaction)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateScrapDealerTransaction", ReplyAction="*")]
        ValidateScrapDealerTransactionResponse ValidateScrapDealerTransaction(ValidateScrapDealerTransactionRequest request);
    }
}
