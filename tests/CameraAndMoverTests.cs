/*
 * Plays small scenes built by Open through Engine.Frame and checks what CameraController,
 * ObliqueNear and several mover scripts do, by reading transforms, camera matrices and
 * orthographic size. Each test builds scene 3 and feeds input through Engine.Axis, Engine.Press,
 * Input.mousePosition or a GUI click. It then plays frames of chosen lengths and compares vectors
 * with Near, which allows for float rounding.
 */
using UnityEngine;
using Xunit;
using static Build;

public class CameraAndMoverTests
{
	[Fact]
	public void CameraControl_AxesShiftAndScreenEdgesPanAndTheWheelZooms()
	{
		Open(3, () =>
		{
			new GameObject("Eye").AddComponent<Camera>().orthographicSize = 50;
			new GameObject("Rig").AddComponent<CameraController>();
		});
		Transform rig = GameObject.Find("Rig").transform;
		Camera eye = GameObject.Find("Eye").camera;
		// Open has already played a frame with Update, so the positions below count from the
		// origin set here. The mouse at 640, 360 is the middle of the default 1280 by 720 screen.
		rig.position = new Vector3(0, 0, 0);
		Input.mousePosition = new Vector3(640, 360, 0);
		Engine.Axis("Horizontal", 1);
		Engine.Frame();
		Near(new Vector3(1, 0, -1), rig.position);
		// A pressed key lasts one frame, but an axis keeps its value until set again, so
		// Horizontal 1 still applies with LeftShift. The step grows from (1, 0, -1) to (2, 0, -2),
		// taking (1, 0, -1) to (3, 0, -3).
		Engine.Press(KeyCode.LeftShift);
		Engine.Frame();
		Near(new Vector3(3, 0, -3), rig.position);
		Engine.Axis("Horizontal", 0);
		Engine.Axis("Vertical", 1);
		// Vertical 1 alone moves the rig by (1, 0, 1), from (3, 0, -3) to (4, 0, -2).
		Engine.Frame();
		Near(new Vector3(4, 0, -2), rig.position);
		Engine.Axis("Vertical", 0);
		// The left edge pans (-1, 0, 1), the top edge (1, 0, 1).
		Input.mousePosition = new Vector3(0, 719, 0);
		// The point (0, 719) is on both the left column and the top row, so the two pans add up to
		// (0, 0, 2), taking (4, 0, -2) to (4, 0, 0).
		Engine.Frame();
		Near(new Vector3(4, 0, 0), rig.position);
		Input.mousePosition = new Vector3(640, 360, 0);
		Engine.Axis("Mouse ScrollWheel", 1);
		Engine.Frame();
		Assert.Equal(46, eye.orthographicSize);
		// Play(2) plays twenty 0.1 s frames with the wheel still at 1, and the size ends at 2.
		Play(2);
		Assert.Equal(2, eye.orthographicSize);
		Engine.Axis("Mouse ScrollWheel", -1);
		// Thirty 0.1 s frames with the wheel at -1 take the size from 2 to 82.
		Play(3);
		Assert.Equal(82, eye.orthographicSize);
		Engine.Axis("Mouse ScrollWheel", 0);
		// Mouse2, held for one frame, puts the size back to 50, the value the scene set.
		Engine.Press(KeyCode.Mouse2);
		Engine.Frame();
		Assert.Equal(50, eye.orthographicSize);
	}

	[Fact]
	public void ObliqueNear_TheNearPlaneBecomesTheHorizontalPlaneThroughPlane()
	{
		Open(3, () =>
		{
			GameObject plane = new GameObject("Plane");
			plane.transform.position = new Vector3(3, 1, 2);
			GameObject eye = new GameObject("Eye");
			eye.transform.position = new Vector3(0, 5, -10);
			eye.transform.rotation = Quaternion.Euler(new Vector3(20, 10, 0));
			eye.AddComponent<Camera>();
			eye.AddComponent<ObliqueNear>().plane = plane.transform;
		});
		Camera camera = GameObject.Find("Eye").camera;
		// Returns normalised device z for a world point at x 1, z 6 and the given height. By the
		// Perspective matrix, -1 is the near plane and lower values lie in front of it.
		float Depth(float y)
		{
			Vector3 v = camera.worldToCameraMatrix.MultiplyPoint(new Vector3(1, y, 6));
			Vector4 clip = camera.projectionMatrix * new Vector4(v.x, v.y, v.z, 1);
			return clip.z / clip.w;
		}
		// The plane object sits at y 1, so a point at y 1 lands on the near plane, a point above
		// it falls in front of the plane and a point below it falls beyond.
		Assert.Equal(-1, Depth(1), 4);
		Assert.True(Depth(1.5f) < -1);
		Assert.True(Depth(0.5f) > -1);
	}

	[Fact]
	public void Movers_PingPongBeastFollowerAndJumpUp()
	{
		Open(3, () =>
		{
			Thing("Platform", 0, 0, 0).AddComponent<PingPong>().PointB = new Vector3(3, 0, 0);
			Thing("Beast", 0, 5, 0).AddComponent<BeastMovement>();
			Thing("Prey", 4.6f, 5, 0);
			GameObject jumper = Thing("Jumper", 0, 10, 0);
			jumper.AddComponent<JumpUp>();
			jumper.transform.rotation = Quaternion.Euler(new Vector3(0, 90, 0));
			FollowTransform follower = new GameObject("Follower").AddComponent<FollowTransform>();
			follower.targetTransform = jumper.transform;
			follower.faceForward = true;
		});
		Transform platform = GameObject.Find("Platform").transform, beast = GameObject.Find("Beast").transform;
		Transform follower = GameObject.Find("Follower").transform;
		// Euler y 90 turns forward (0, 0, 1) to (1, 0, 0), the jumper's forward, which the
		// follower takes because faceForward is set.
		Near(new Vector3(0, 10.1f, 0), follower.position);
		Near(new Vector3(1, 0, 0), follower.forward);
		Engine.Frame();
		Near(new Vector3(0, 10.1f, 0), GameObject.Find("Jumper").transform.position);
		float start = platform.position.x, beastStart = beast.position.x;
		// Each 0.5 s frame moves the platform 1.5 along x, turning back at 3 and at 0.
		float[] expected = { start + 1.5f, 3, 1.5f, 0, 1.5f };
		foreach (float x in expected)
		{
			Engine.Frame(0.5f);
			Assert.Equal(x, platform.position.x, 4);
		}
		// The beast gains 2.5 over the five 0.5 s frames, one unit a second along x.
		Assert.Equal(beastStart + 2.5f, beast.position.x, 4);
		GameObject.Find("Prey").transform.position = new Vector3(20, 5, 0);
		Engine.Frame(0.5f);
		Assert.Equal(beastStart + 2.5f, beast.position.x, 4);
	}

	[Fact]
	public void Movers_PausedTimeStopsAPingPongPlatform()
	{
		Open(3, () =>
		{
			Thing("Platform", 0, 0, 0).AddComponent<PingPong>().PointB = new Vector3(3, 0, 0);
			new GameObject("Pause").AddComponent<PauseMenu>();
		});
		Transform platform = GameObject.Find("Platform").transform;
		Step(KeyCode.P);
		float x = platform.position.x;
		// This plays four frames of 0.5 s each.
		Play(2, 0.5f);
		Assert.Equal(x, platform.position.x);
		// ClickButton clicks the middle of the drawn text containing Continue and plays two 0.02 s
		// frames before the 0.5 s frame below.
		ClickButton("Continue");
		Engine.Frame(0.5f);
		Assert.True(platform.position.x > x + 1.5f);
	}
}
