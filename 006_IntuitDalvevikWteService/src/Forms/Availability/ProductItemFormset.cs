using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Intuit.Dalvevik.Wte.Service.Forms.Availability
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ProductItemFormset
    {
    }
}
