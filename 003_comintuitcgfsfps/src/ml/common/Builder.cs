namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// A builder whose product changes are given as actions: with applies one to the product and
    /// hands back the builder, so calls chain.
    /// </summary>
    public interface Builder
    {
        object getProduct();

        object build();

        Builder with(global::java.util.function.Consumer action)
        {
            return __with(this, action);
        }

        Builder thisAsB()
        {
            return __thisAsB(this);
        }

        /// <summary>
        /// Body of with: the action is applied to the product at once.
        /// </summary>
        public static Builder __with(Builder self, global::java.util.function.Consumer action)
        {
            action.accept(self.getProduct());
            return self.thisAsB();
        }

        public static Builder __thisAsB(Builder self)
        {
            return self;
        }
    }
}
