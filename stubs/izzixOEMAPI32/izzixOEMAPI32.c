/*
 * Stand-in for izzixOEMAPI32, the native library of the izzix USB fingerprint scanner (a device that
 * cannot be had here). FormRegisterFP calls five of its functions: IsAvailableDevice, GetDevInfos,
 * GetCaptureImageEx, getExtractFeatureEx and CollectFeatureEx. Built as libizzixOEMAPI32.so, which
 * Mono finds for DllImport("izzixOEMAPI32.dll").
 *
 * The scanner is device 0. The finger on its sensor is the text of the environment variable
 * IZZIX_FINGER (unset or empty: no finger, so a capture fails). A capture draws a ridge pattern from
 * that text, placed a few pixels off each time as a real finger is; extraction reads the ridge
 * direction of each of 480 blocks of the image; collecting merges three extractions of one finger
 * into the template, and refuses three that are not of one finger.
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>

#define FPAPIERR_OK 1
#define FPAPIERR_GENERAL_ERROR (-1)
#define FPAPIERR_CAN_NOT_OPEN_DEVICE (-2)
#define FPAPIERR_MATCH_FAILED (-101)
#define FPAPIERR_EXTRACT_FAILED (-606)

#define IMG_W 280
#define IMG_H 320
#define BLOCKS_X 20
#define BLOCKS_Y 24
#define FEATURE_SIZE 480

static unsigned int captures;

static unsigned int hash(const char *text)
{
    unsigned int h = 2166136261u;
    while (*text)
        h = (h ^ (unsigned char)*text++) * 16777619u;
    return h;
}

int IsAvailableDevice(int device)
{
    return device == 0 ? FPAPIERR_OK : FPAPIERR_CAN_NOT_OPEN_DEVICE;
}

/* Product and sensor code 0: no listed sensor, so the callers take the default 280 x 320 image. */
int GetDevInfos(int device, int *productType, int *sensorType)
{
    if (device != 0)
        return FPAPIERR_CAN_NOT_OPEN_DEVICE;
    *productType = 0;
    *sensorType = 0;
    return FPAPIERR_OK;
}

int GetCaptureImageEx(int device, unsigned char *image, int integrationTime, int gain)
{
    const char *finger = getenv("IZZIX_FINGER");
    unsigned int h;
    double angle, freq, bend, cx, cy;
    int dx, dy, x, y;

    if (device != 0)
        return FPAPIERR_CAN_NOT_OPEN_DEVICE;
    if (finger == NULL || finger[0] == '\0')
        return FPAPIERR_GENERAL_ERROR;

    h = hash(finger);
    angle = (h & 0xFF) / 255.0 * M_PI;
    freq = 0.25 + ((h >> 8) & 0x3F) / 63.0 * 0.2;
    bend = 0.002 + ((h >> 14) & 0x3F) / 63.0 * 0.004;
    cx = IMG_W / 2 + (int)((h >> 20) & 0x3F) - 32;
    cy = IMG_H / 2 + (int)((h >> 26) & 0x3F) - 32;
    captures++;
    dx = (int)(captures % 5) - 2;
    dy = (int)(captures % 3) - 1;

    for (y = 0; y < IMG_H; y++)
    {
        for (x = 0; x < IMG_W; x++)
        {
            double px = x + dx, py = y + dy;
            double phase = (px * cos(angle) + py * sin(angle)) * freq + bend * ((px - cx) * (px - cx) + (py - cy) * (py - cy));
            image[y * IMG_W + x] = (unsigned char)(128 + 100 * sin(phase));
        }
    }
    return FPAPIERR_OK;
}

int getExtractFeatureEx(const unsigned char *image, int width, int height, unsigned char *feature, int *featureCount, int *featureScore)
{
    int bw = width / BLOCKS_X, bh = height / BLOCKS_Y, bx, by, x, y, count = 0;
    double contrast = 0;

    for (by = 0; by < BLOCKS_Y; by++)
    {
        for (bx = 0; bx < BLOCKS_X; bx++)
        {
            double gxx = 0, gyy = 0, gxy = 0;
            for (y = by * bh + 1; y < (by + 1) * bh - 1; y++)
            {
                for (x = bx * bw + 1; x < (bx + 1) * bw - 1; x++)
                {
                    double gx = image[y * width + x + 1] - image[y * width + x - 1];
                    double gy = image[(y + 1) * width + x] - image[(y - 1) * width + x];
                    gxx += gx * gx;
                    gyy += gy * gy;
                    gxy += gx * gy;
                }
            }
            /* The ridge direction of the block, 0..pi as 0..255; a flat block has none. */
            if (gxx + gyy > 1000.0)
            {
                double dir = 0.5 * atan2(2 * gxy, gxx - gyy) + M_PI / 2;
                feature[by * BLOCKS_X + bx] = (unsigned char)(dir / M_PI * 255.0);
                count++;
                contrast += sqrt((gxx + gyy) / (bw * bh));
            }
            else
                feature[by * BLOCKS_X + bx] = 0;
        }
    }
    featureCount[0] = count;
    featureScore[0] = count > 0 ? (int)(contrast / count) : 0;
    return count < FEATURE_SIZE / 4 ? FPAPIERR_EXTRACT_FAILED : FPAPIERR_OK;
}

static int distance(const unsigned char *a, const unsigned char *b)
{
    int i, d, sum = 0;
    for (i = 0; i < FEATURE_SIZE; i++)
    {
        d = abs(a[i] - b[i]);
        sum += d > 128 ? 256 - d : d;
    }
    return sum / FEATURE_SIZE;
}

int CollectFeatureEx(const unsigned char *f1, const unsigned char *f2, const unsigned char *f3, unsigned char *merged, int *featureCount)
{
    int i;

    if (featureCount[0] <= 0 || featureCount[1] <= 0 || featureCount[2] <= 0)
        return FPAPIERR_GENERAL_ERROR;
    /* Three scans of one finger differ by their placement only. */
    if (distance(f1, f2) > 8 || distance(f1, f3) > 8)
        return FPAPIERR_MATCH_FAILED;
    for (i = 0; i < FEATURE_SIZE; i++)
    {
        int a = f1[i], b = f2[i], c = f3[i];
        merged[i] = (unsigned char)(a > b ? (b > c ? b : (a > c ? c : a)) : (a > c ? a : (b > c ? c : b)));
    }
    return FPAPIERR_OK;
}
