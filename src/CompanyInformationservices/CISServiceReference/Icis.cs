namespace CompanyInformationservices.CISServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CISServiceReference.Icis")]
    public interface Icis {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Icis/ciservice", ReplyAction="http://tempuri.org/Icis/ciserviceResponse")]
        bool ciservice(out CompanyInformationservices.CISServiceReference.SvcCeginfo x, string a, string b, string d, string m, int l, int p);
    }
}
