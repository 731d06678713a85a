// Plain stand-ins for the renderer's shader, shadow and ray-traced parts (GLSL shaders, the
// deferred impostor renderer, the shadow mapper, the view frustum and the GL capability checks).
// They keep the options they are given; the plain gl* drawing in COpenGL does the drawing.
namespace GLSL
{
    public struct GLShader
    {
        public bool enabled;
    }
}

public struct GLChecks
{
    public bool stereo;
}

public struct DeferredRendererImpostor
{
    public bool slabMode, clipBoxMode;
    public bool dLightOn, dLightShadows, pLightOn, pLightShadows, aoOn;
    public float aoIntensity;

    public void setClipModes(bool slab, bool clipBox)
    {
        slabMode = slab;
        clipBoxMode = clipBox;
    }

    public void setLightingOptions(bool dLight, bool dShadows, bool pLight, bool pShadows, bool ao, bool slab, bool clipBox)
    {
        dLightOn = dLight; dLightShadows = dShadows; pLightOn = pLight; pLightShadows = pShadows; aoOn = ao;
        setClipModes(slab, clipBox);
    }
}

public struct ShadowMapper
{
    public bool probeShadow, proteinShadow;
}

public struct FrustumR
{
    public double nearDist, farDist, aspect;
}
