/*
 * Builds an FmtBoolean node by setting its operation, given either as a parsed string or as an
 * FmtBooleanOperation value.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.formatter
{
   
    public sealed  class FmtBoolean : FmtOperationBase, FmtExpression, XmlElement, Content    {
		
		
        
        public sealed class Builder : FmtOperationBase.Builder
        {
			
			public Builder operation( string  value ){
                
				// A null string maps to MISSING instead of being parsed, and returning this allows
				// calls to be chained.
				base.operation( value != null ? FmtBooleanOperation.fromString(value) : FmtBooleanOperation.MISSING );
                return this;
            
            }
            
            
            protected internal  Builder( FmtBoolean  product ) : base( product )  {
            
            }
            
            public Builder operation(  FmtBooleanOperation  value ){
                
                base.operation(value);
                return this;
            
            }
    
		}
	}
}
