/*
 * Wraps another field template and adds a suffix to its default value. The suffix is a space
 * followed by the logger's application id, or "TTO" when that id is empty. All other behaviour
 * comes from the proxy base class.
 */
namespace com.intuit.cg.fs.fps.template
{
    using System.Text;
    using com.intuit.cg.fs.fps.util;
    using com.intuit.services.fs.common.logging;
    
    
    public class RevDateFieldTemplate : com.intuit.cg.fs.fps.template.ProxyFieldTemplate
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                161,
                105})]
        public RevDateFieldTemplate(com.intuit.cg.fs.fps.template.FieldTemplate actual) : 
                base(actual)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                167,
                103,
                131,
                102,
                159,
                17})]
        public override string getDefaultValue()
        {
            // A null default stays null, so a field without a default gets no suffix. For example,
            // the default "Rev. 1" with app id "ABC" becomes "Rev. 1 ABC".
            string v = base.getDefaultValue();
            if (v != null)
            {
                string appId = FSLogger.getAppId();
                v = new java.lang.StringBuilder().append(v).append(" ").append(!StringUtil.isEmpty(appId) ? appId : "TTO").toString();
            }
            
            return v;
        }
    }
}
