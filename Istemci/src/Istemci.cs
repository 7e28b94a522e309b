#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.galvivik.example/FabrikaLib/UretimServisi", ConfigurationName="UretimServisi", SessionMode=System.ServiceModel.SessionMode.Required)]
public interface UretimServisi {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://www.galvivik.example/FabrikaLib/UretimServisi/UretimServisi/BilesenAl", ReplyAction="http://www.galvivik.example/FabrikaLib/UretimServisi/UretimServisi/BilesenAlResponse" +
        "")]
    int BilesenAl(string[] bilesenAdi);
    
    [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://www.galvivik.example/FabrikaLib/UretimServisi/UretimServisi/Karistir", ReplyAction="http://www.galvivik.example/FabrikaLib/UretimServisi/UretimServisi/KaristirResponse" +
        "")]
    void Karistir();
    
    [System.ServiceModel.OperationContractAttribute(IsTerminating=true, IsInitiating=false, Action="http://www.galvivik.example/FabrikaLib/UretimServisi/UretimServisi/UretimiYap", ReplyAction="http://www.galvivik.example/FabrikaLib/UretimServisi/UretimServisi/UretimiYapResponse" +
        "")]
    bool UretimiYap();
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class UretimServisiClient : System.ServiceModel.ClientBase<UretimServisi>, UretimServisi {
    
    public UretimServisiClient() {
    }
    
    public UretimServisiClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public UretimServisiClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public UretimServisiClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public UretimServisiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int BilesenAl(string[] bilesenAdi) {
        return base.Channel.BilesenAl(bilesenAdi);
    }
    
    public void Karistir() {
        base.Channel.Karistir();
    }
    
    public bool UretimiYap() {
        return base.Channel.UretimiYap();
    }
}
#pragma warning restore 1591
