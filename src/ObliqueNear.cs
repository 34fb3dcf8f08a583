/*
 * Rewrites the camera's projection just before culling, so that its near clip plane becomes a
 * plane through the plane transform's position. That plane's normal is world down. OnPreCull
 * builds the plane in camera space, and CalculateObliqueMatrix folds it into the matrix. Boundary
 * only holds two 2D vectors, both zero when constructed.
 */
using System;
using UnityEngine;

[Serializable]
public class Boundary
{
	public Vector2 min;
	public Vector2 max;

	public Boundary()
	{
		min = Vector2.zero;
		max = Vector2.zero;
	}
}

[Serializable]
public class ObliqueNear : MonoBehaviour
{
	public Transform plane;

	public virtual Matrix4x4 CalculateObliqueMatrix(Matrix4x4 projection, Vector4 clipPlane)
	{
		// Calculate the clip-space corner point opposite the clipping plane
		var q = projection.inverse * new Vector4(
			Mathf.Sign(clipPlane.x),
			Mathf.Sign(clipPlane.y),
			1.0f,
			1.0f
		);
		// The scale puts the corner q on the far plane, so depth still spans the clip range.
		var c = clipPlane * (2.0F / (Vector4.Dot(clipPlane, q)));
		// Third row = clip plane - fourth row
		projection[2] = c.x - projection[3];
		// Matrix4x4 indexing is column-major, so 2, 6, 10 and 14 form row three, and 3, 7, 11 and
		// 15 form row four.
		projection[6] = c.y - projection[7];
		projection[10] = c.z - projection[11];
		projection[14] = c.w - projection[15];
		return projection;
	}

	public virtual void OnPreCull()
	{
		var cam = GetComponent<Camera>();
		var projectionMatrix = cam.projectionMatrix;
		var worldToCamera = cam.worldToCameraMatrix;
		var planePos = worldToCamera.MultiplyPoint(plane.position);
		var planeNormal = worldToCamera.MultiplyVector(-Vector3.up);
		planeNormal.Normalize();
		var newClipPlane = (Vector4)planeNormal;
		// w = -n·p makes the plane pass through planePos, since there n·p + w = 0.
		newClipPlane.w = -Vector3.Dot(planeNormal, planePos);
		cam.projectionMatrix = CalculateObliqueMatrix(projectionMatrix, newClipPlane);
	}
}
