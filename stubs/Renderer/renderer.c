/* Stand-in for the renderer library (vray.dll) that the renderer plug-in (ValriNor Module1) imports:
   plugin manager, plugin renderer and frame buffer (VFB). It keeps the plugins it is handed,
   renders a frame as an image of the output size filled with the background colour, and its
   frame buffer writes that image to vfb.ppm in the current folder. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { float r, g, b; } Color;
typedef struct { char type[32]; char name[64]; } Plugin;
typedef struct { int count; Plugin *plugins; } PluginManager;
typedef struct { PluginManager *pm; int width, height; Color bg; Color *pixels; } Renderer;
typedef struct { int width, height; Color *pixels; } ImageData;
typedef struct { int shown; } VFB;

/* The caller reserves 64 bytes for the renderer object (VUtils.VRayPluginRenderer). */
typedef char renderer_fits[sizeof(Renderer) <= 64 ? 1 : -1];

/* Where the plug-in's sequence data hands out its output options and background map. */
enum { SEQ_OUTPUT_OPTIONS = 876, SEQ_BG_MAP = 920 };

PluginManager *newDefaultPluginManager(void) { return calloc(1, sizeof(PluginManager)); }

void deleteDefaultPluginManager(PluginManager *pm)
{
	free(pm->plugins);
	free(pm);
}

Plugin *PluginManagerNewPlugin(PluginManager *pm, const char *type, const char *name)
{
	pm->plugins = realloc(pm->plugins, (pm->count + 1) * sizeof(Plugin));
	Plugin *p = &pm->plugins[pm->count++];
	snprintf(p->type, sizeof p->type, "%s", type);
	snprintf(p->name, sizeof p->name, "%s", name);
	return p;
}

Renderer *ConstructPluginRenderer(Renderer *r)
{
	memset(r, 0, sizeof *r);
	return r;
}

void DestructPluginRenderer(Renderer *r) { free(r->pixels); }

void PluginRendererSetPluginManager(Renderer *r, PluginManager *pm) { r->pm = pm; }

int PluginRendererBeginSequence(Renderer *r, const char *sequenceData)
{
	memcpy(&r->width, sequenceData + SEQ_OUTPUT_OPTIONS, sizeof(int));
	memcpy(&r->height, sequenceData + SEQ_OUTPUT_OPTIONS + 4, sizeof(int));
	memcpy(&r->bg, sequenceData + SEQ_BG_MAP, sizeof(Color));
	return r->width > 0 && r->height > 0;
}

int PluginRendererRenderFrame(Renderer *r, void *frameData)
{
	int n = r->width * r->height;
	free(r->pixels);
	r->pixels = malloc(n * sizeof(Color));
	for (int i = 0; i < n; i++)
		r->pixels[i] = r->bg;
	printf("renderer: frame %dx%d, %d objects:", r->width, r->height, r->pm ? r->pm->count : 0);
	for (int i = 0; r->pm && i < r->pm->count; i++)
		printf(" %s(%s)", r->pm->plugins[i].name, r->pm->plugins[i].type);
	printf("\n");
	fflush(stdout);
	return 1;
}

int PluginRendererEndFrame(Renderer *r) { return 1; }

int PluginRendererEndSequence(Renderer *r) { return 1; }

int RendererGetImage(Renderer *r, ImageData *image)
{
	image->width = r->width;
	image->height = r->height;
	image->pixels = r->pixels;
	return r->pixels != NULL;
}

int InitVFBModule(int flags) { return 1; }

void CloseVFBModule(void) {}

VFB *CreateVFB(void *callback, int flags) { return calloc(1, sizeof(VFB)); }

void DestroyVFB(VFB *vfb) { free(vfb); }

static int to_byte(float c) { return c <= 0 ? 0 : c >= 1 ? 255 : (int)(c * 255 + 0.5f); }

void SetVFBImage(VFB *vfb, ImageData *image)
{
	FILE *f = fopen("vfb.ppm", "wb");
	if (!f)
		return;
	fprintf(f, "P6\n%d %d\n255\n", image->width, image->height);
	for (int i = 0; i < image->width * image->height; i++) {
		Color c = image->pixels[i];
		fputc(to_byte(c.r), f);
		fputc(to_byte(c.g), f);
		fputc(to_byte(c.b), f);
	}
	fclose(f);
	vfb->shown = 1;
	Color bg = image->pixels[0];
	printf("vfb: %dx%d image, background %d,%d,%d, written to vfb.ppm\n", image->width, image->height,
	       to_byte(bg.r), to_byte(bg.g), to_byte(bg.b));
	fflush(stdout);
}
