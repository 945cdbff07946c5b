using System.ServiceModel;

namespace CyneRex.Metadata.ForceMetadata {

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "deployRecentValidationResponse", WrapperNamespace = "http://soap.sforce.com/2006/04/metadata", IsWrapped = true)]
    public class deployRecentValidationResponse {

        [MessageBodyMember(Namespace = "http://soap.sforce.com/2006/04/metadata", Order = 0)]
        public string result;

        public deployRecentValidationResponse() {
        }
        

        public deployRecentValidationResponse(string result) {
            this.result = result;
        }
    }
}
