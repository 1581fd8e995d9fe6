/* Stand-in for the native renderer plug-in "HH-UnityPlugin_Win32" that FxCamera.cs calls through
 * DllImport: UpdateCamDesc(int, CamDesc) and Reset(). It renders nothing; it keeps the last camera
 * description sent for each camera id (Reset forgets them all). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>

#if defined(_WIN32)
#define EXPORT __declspec(dllexport)
#else
#define EXPORT __attribute__((visibility("default")))
#endif

/* FxCamera.CamDesc, sequential layout: two Matrix4x4 (16 floats each), DT, RenderPass,
 * NearClip, FarClip, then the depth render-target pointer. */
typedef struct CamDesc {
    float     ViewMatrix[16];
    float     ProjectionMatrix[16];
    float     DT;
    int32_t   RenderPass;
    float     NearClip;
    float     FarClip;
    void     *DepthRT;
} CamDesc;

typedef struct Entry { int id; CamDesc desc; } Entry;

static Entry *entries;
static int count, capacity;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static Entry *find(int id)
{
    for (int i = 0; i < count; i++)
        if (entries[i].id == id) return &entries[i];
    return NULL;
}

EXPORT void UpdateCamDesc(int camID, CamDesc desc)
{
    pthread_mutex_lock(&lock);
    Entry *e = find(camID);
    if (!e) {
        if (count == capacity) {
            int grown = capacity ? capacity * 2 : 8;
            Entry *p = realloc(entries, (size_t)grown * sizeof(Entry));
            if (!p) { pthread_mutex_unlock(&lock); return; }
            entries = p;
            capacity = grown;
        }
        e = &entries[count++];
        e->id = camID;
    }
    e->desc = desc;
    pthread_mutex_unlock(&lock);
}

EXPORT void Reset(void)
{
    pthread_mutex_lock(&lock);
    free(entries);
    entries = NULL;
    count = capacity = 0;
    pthread_mutex_unlock(&lock);
}
