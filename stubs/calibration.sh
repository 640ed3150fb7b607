#!/bin/bash
# Makes the blank placeholders for the player's test-pattern clips (formPlayer's calibration menu)
# in FOLDER/calibration: one second of small black frames each, made with Debian's ffmpeg.
# usage: calibration.sh FOLDER (the folder of V6.exe)
dir=${1%/}; mkdir -p "$dir/calibration"
for n in 1 2 3 4 5 Star-Chart ColorSteps ColorClipping Grayscale-Steps Grayscale-Ramp; do
    [ -s "$dir/calibration/$n.mp4" ] || ffmpeg -v error -y -f lavfi -i color=black:s=64x36:r=25:d=1 \
        -c:v libx264 -pix_fmt yuv420p "$dir/calibration/$n.mp4" || exit 1
done
