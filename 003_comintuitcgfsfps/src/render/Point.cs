/*
 * An immutable point with float coordinates. Offsetting returns a new point, and it can build a
 * rotation transform centred on itself.
 */
using System;

using AffineTransform = java.awt.geom.AffineTransform;



namespace com.intuit.cg.fs.fps.render {
/// <summary>
/// Represents a point with x and y decimal coordinates, immutable.
/// 
/// </summary>
public class Point : Object {

	private float xPosition;

	private float yPosition;

	public Point(float xPosition, float yPosition) {
		this.xPosition = xPosition;
		this.yPosition = yPosition;
	}

	public virtual float getX() {
		return xPosition;
	}

	public virtual float getY() {
		return yPosition;
	}

	virtual public Point offset(float horizontalOffset, float verticalOffset) {
		return new Point(xPosition + horizontalOffset, yPosition + verticalOffset);
	}

	virtual public AffineTransform createRotationTransform(float rotation) {
		AffineTransform transform = new AffineTransform();
		// Translating to the point, rotating, then translating back keeps this point fixed. For
		// example, the transform for point (10, 20) maps (10, 20) to itself. The rotation argument
		// is in degrees.
		transform.translate(xPosition, yPosition);
		transform.rotate(java.lang.Math.toRadians(rotation));
		transform.translate(-xPosition, -yPosition);
		return transform;
	}

}

}
