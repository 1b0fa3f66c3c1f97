/*
 * Stand-in for the host application's movie recorder, which can't be had here. The session keeps
 * one recording at a time: Start opens it on a file, Pause and Resume switch it, CaptureFrame adds
 * a frame while it records and takes the add-in's own frames, and End closes it and writes the file
 * named at Start. Nothing is drawn or rendered, so in place of a movie the file is a small text
 * record of the stand-in's, with the number of frames and the playback speed. SetPlaybackSpeed
 * and the settings builder's four settings are kept as plain values.
 */
#include "host.h"

#include <stdio.h>

enum { CLOSED = 0, RECORDING, PAUSED };

static int start(nxh_call *c)
{
    if (nxh_int_of(c->self, "Recording") != CLOSED)
        return NXH_ERR_STATE;
    nxh_set_int(c->self, "Recording", NXH_INTEGER, RECORDING);
    nxh_set_text(c->self, "FileName", NXH_FILE, nxh_in_ptr(c, 0));
    nxh_set_int(c->self, "UserFrames", NXH_LOGICAL, nxh_in_int(c, 1) != 0);
    nxh_set_int(c->self, "Frames", NXH_INTEGER, 0);
    return NXH_OK;
}

/* Switches the recording from one state to the other; an error in any other state. */
static int switch_state(nxh_call *c, int from, int to)
{
    if (nxh_int_of(c->self, "Recording") != from)
        return NXH_ERR_STATE;
    nxh_set_int(c->self, "Recording", NXH_INTEGER, to);
    return NXH_OK;
}

static int pause_recording(nxh_call *c)
{
    return switch_state(c, RECORDING, PAUSED);
}

static int resume_recording(nxh_call *c)
{
    return switch_state(c, PAUSED, RECORDING);
}

static int capture_frame(nxh_call *c)
{
    if (nxh_int_of(c->self, "Recording") != RECORDING || !nxh_int_of(c->self, "UserFrames"))
        return NXH_ERR_STATE;
    nxh_set_int(c->self, "Frames", NXH_INTEGER, nxh_int_of(c->self, "Frames") + 1);
    return NXH_OK;
}

/* The recording closes whether or not its file can be written. */
static int end(nxh_call *c)
{
    if (nxh_int_of(c->self, "Recording") == CLOSED)
        return NXH_ERR_STATE;
    nxh_set_int(c->self, "Recording", NXH_INTEGER, CLOSED);
    const char *path = nxh_text_of(c->self, "FileName");
    FILE *f = path ? fopen(path, "w") : NULL;
    if (!f)
        return NXH_ERR_FILE;
    fprintf(f, "movie record of the stand-in\nframes %lld\nplayback speed %lld\n",
            nxh_int_of(c->self, "Frames"), nxh_int_of(c->self, "PlaybackSpeed"));
    fclose(f);
    return NXH_OK;
}

static int create_settings_builder(nxh_call *c)
{
    nxh_out_ptr(c, 0, nxh_new("NXOpen.MovieSettingsBuilder", c->self, NULL));
    return NXH_OK;
}

__attribute__((constructor)) static void init(void)
{
    nxh_override("XJA_MOVIE_MANAGER_start", start);
    nxh_override("XJA_MOVIE_MANAGER_pause", pause_recording);
    nxh_override("XJA_MOVIE_MANAGER_resume", resume_recording);
    nxh_override("XJA_MOVIE_MANAGER_capture_frame", capture_frame);
    nxh_override("XJA_MOVIE_MANAGER_end", end);
    nxh_override("XJA_MOVIE_MANAGER_create_movie_settings_builder", create_settings_builder);
}
