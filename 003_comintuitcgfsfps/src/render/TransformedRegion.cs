/*
 * A Region that keeps a caller-supplied affine transform and returns it from the getTransform
 * override.
 */
using AffineTransform = java.awt.geom.AffineTransform;



namespace com.intuit.cg.fs.fps.render {
public class TransformedRegion : Region {

	private AffineTransform transform;

	public TransformedRegion(int page, Point origin, float width, float height, AffineTransform transform) : base(page, origin, width, height) {
		this.transform = transform;
	}

	public override AffineTransform getTransform() {
		return transform;
	}

}

}
