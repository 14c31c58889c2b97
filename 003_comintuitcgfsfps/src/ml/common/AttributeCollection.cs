namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// The attributes of content, gathered once.
    /// </summary>
    public static class AttributeCollection
    {
        public static AttributeCollector create(Content content)
        {
            AttributeCollector collector = new AttributeCollector();
            content.collectAttributes(collector);
            return collector;
        }
    }
}
