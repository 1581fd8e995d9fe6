using System;
using System.Runtime.InteropServices;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class FxCamera : MonoBehaviour
{
    /// <summary>
    /// Library name shared by every DllImport below.
    /// </summary>
    private const string pName = "HH-UnityPlugin_Win32"; 

	public int camID;

    protected Camera mCamera = null;

    [DllImport(pName)]
    public static extern void UpdateCamDesc(int camID, CamDesc desc);

    [DllImport(pName)]
    private static extern void Reset();

    protected CamDesc desc;

    public static int uniqueID = 0;
    /// <summary>
    /// Post-increment: returns 0 first, then 1, 2 and so on; the counter is static, shared by all
    /// instances.
    /// </summary>
    public static int GetUniqueID()
    {
        return uniqueID++;
    }

    public int  renderPass
    {
        get { return desc.RenderPass; }
        set { desc.RenderPass = value; }
    }

	// Use this for initialization
	void Awake () 
	{
        // Replaces any inspector value, so each instance uses ID 0.
        camID = 0;

        mCamera = camera;
	}

    void UpdateFrame()
    {
        UpdateViewMatrix();
        UpdateProjectionMatrix();

        desc.DT = Time.smoothDeltaTime;
        desc.NearClip = mCamera.nearClipPlane;
        desc.FarClip = mCamera.farClipPlane;


        UpdateCamDesc(camID, desc);
    }

    void UpdateViewMatrix()
    {
		Matrix4x4 worldFlip = Matrix4x4.identity;
        // Scaling x by -1 mirrors world positions before the view transform: (2,0,0) is viewed as
        // (-2,0,0).
        worldFlip.SetTRS(Vector3.zero, Quaternion.identity, new Vector3(-1.0f, 1.0f, 1.0f));

		desc.ViewMatrix = mCamera.worldToCameraMatrix * worldFlip;
        
    }

    void UpdateProjectionMatrix()
    {
		Matrix4x4 projectionMatrix = GL.GetGPUProjectionMatrix(mCamera.projectionMatrix, false);
		// Negating row 1 flips clip-space y: a clip y of 0.5 becomes -0.5.
		for (var i = 0; i < 4; i++)
			projectionMatrix[1, i] = -projectionMatrix[1, i];

		desc.ProjectionMatrix = projectionMatrix;

    }

	void OnPostRender()
	{
        if (camera.actualRenderingPath == RenderingPath.Forward)
        {
            UpdateFrame();
            // The event ID is the camera ID, raised only after UpdateFrame has sent this camera's
            // desc.
            GL.IssuePluginEvent(camID);
        }
	}

    void OnDestroy()
    {
        Reset();
    }

    /// <summary>
    /// Sequential layout keeps declared field order, which the native reader depends on; reordering
    /// fields breaks it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CamDesc
    {
        public Matrix4x4 ViewMatrix;
        public Matrix4x4 ProjectionMatrix;
        public float     DT;
        public int       RenderPass;
        public float     NearClip;
        public float     FarClip;
        public IntPtr    DepthRT;
    }
}
