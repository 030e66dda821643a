/*
 * Defines the hooks an anti-aliasing implementation gets from its owning AntiAliasing component:
 * enable and disable, plus pre-cull, post-render and render-image calls for a camera.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace UnityStandardAssets.CinematicEffects
{
    public interface IAntiAliasing
    {
        void OnEnable(AntiAliasing owner);
        void OnDisable();

        void OnPreCull(Camera camera);
        void OnPostRender(Camera camera);
        void OnRenderImage(Camera camera, RenderTexture source, RenderTexture destination);
    }
}
