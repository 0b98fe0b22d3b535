/*
 * Gives tap feedback by vibrating where the device supports haptic feedback and also playing the
 * standard Android click sound. Any exception from either step is caught and ignored.
 */
using Microsoft.Maui.Devices;
using Android.Media;

namespace TentataVenditaApp.Services;

public static class Haptics
{
    public static void Perform(HapticFeedbackType type)
    {
        try
        {
            if (HapticFeedback.Default.IsSupported)
                HapticFeedback.Default.Perform(type);

            PlayClickSound();
        }
        catch
        {
        }
    }
    
    public static void Click() => Perform(HapticFeedbackType.Click);

    private static void PlayClickSound()
    {
        var context = Android.App.Application.Context;
        var audioManager = context.GetSystemService(Android.Content.Context.AudioService) as AudioManager;

        // Suono di click standard Android
        audioManager?.PlaySoundEffect(SoundEffect.Click);
    }
}
