[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IHesaplamalar")]
public interface IHesaplamalar {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesaplamalar/DaireAlan", ReplyAction="http://tempuri.org/IHesaplamalar/DaireAlanResponse")]
    double DaireAlan(double r);
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class HesaplamalarClient : System.ServiceModel.ClientBase<IHesaplamalar>, IHesaplamalar {
    
    public HesaplamalarClient() {
    }
    
    public HesaplamalarClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public HesaplamalarClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public HesaplamalarClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public HesaplamalarClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public double DaireAlan(double r) {
        return base.Channel.DaireAlan(r);
    }
}

namespace Istemci {
    
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IHesaplamalarV2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHesaplamalar/DaireAlan", ReplyAction="http://tempuri.org/IHesaplamalar/DaireAlanResponse")]
        double DaireAlan(double r);
    }
}
