/*
 * Maps each StationStateType value to a display Color and builds a list of colors for all states.
 * Seven static Color properties each take four values looked up through CommandList.QuoteChild
 * from fixed keys: the first goes to NetworkTypeStack.WithAlpha together with a color that
 * ControlStream.FromRgb builds from the other three. The QuoteChild extension picks one property
 * by comparing the state's byte with further looked-up values, and AllStateColors calls it once
 * per enum value. Every member catches any exception, hands it to an AuthorSerializer method and
 * rethrows it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    public static class WpsInfoStack
    {
        public static Color QuoteChildColor
        {
            get
            {
                try
                {
                    return NetworkTypeStack.WithAlpha(CommandList.QuoteChild(2300), ControlStream.FromRgb(CommandList.QuoteChild(2304), CommandList.QuoteChild(2308), CommandList.QuoteChild(2312)));
                }
                catch (Exception ex)
                {
                    // This is AuthorSerializer's method named ListenCurrentState, not this class's
                    // Color property of the same name.
                    AuthorSerializer.ListenCurrentState(ex);
                    // A bare throw rethrows the same exception and keeps its original stack trace.
                    throw;
                }
            }
        }

        public static Color UnregisterCipher
        {
            get
            {
                try
                {
                    return NetworkTypeStack.WithAlpha(CommandList.QuoteChild(2316), ControlStream.FromRgb(CommandList.QuoteChild(2320), CommandList.QuoteChild(2324), CommandList.QuoteChild(2328)));
                }
                catch (Exception ex)
                {
                    AuthorSerializer.ListenCurrentState(ex);
                    throw;
                }
            }
        }

        public static Color ExtractNDIS
        {
            get
            {
                try
                {
                    return NetworkTypeStack.WithAlpha(CommandList.QuoteChild(2332), ControlStream.FromRgb(CommandList.QuoteChild(2336), CommandList.QuoteChild(2340), CommandList.QuoteChild(2344)));
                }
                catch (Exception ex)
                {
                    AuthorSerializer.ListenCurrentState(ex);
                    throw;
                }
            }
        }

        public static Color ListenCurrentState
        {
            get
            {
                try
                {
                    return NetworkTypeStack.WithAlpha(CommandList.QuoteChild(2348), ControlStream.FromRgb(CommandList.QuoteChild(2352), CommandList.QuoteChild(2356), CommandList.QuoteChild(2360)));
                }
                catch (Exception ex)
                {
                    AuthorSerializer.ListenCurrentState(ex);
                    throw;
                }
            }
        }

        public static Color EditProcess
        {
            get
            {
                try
                {
                    return NetworkTypeStack.WithAlpha(CommandList.QuoteChild(2364), ControlStream.FromRgb(CommandList.QuoteChild(2368), CommandList.QuoteChild(2372), CommandList.QuoteChild(2376)));
                }
                catch (Exception ex)
                {
                    AuthorSerializer.ListenCurrentState(ex);
                    throw;
                }
            }
        }

        public static Color DestroyARP
        {
            get
            {
                try
                {
                    return NetworkTypeStack.WithAlpha(CommandList.QuoteChild(2380), ControlStream.FromRgb(CommandList.QuoteChild(2384), CommandList.QuoteChild(2388), CommandList.QuoteChild(2392)));
                }
                catch (Exception ex)
                {
                    AuthorSerializer.ListenCurrentState(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Chosen for offset 2 and as the fallback for any byte no other branch matches, inside or
        /// above the bound.
        /// </summary>
        public static Color MonitorDisk
        {
            get
            {
                try
                {
                    return NetworkTypeStack.WithAlpha(CommandList.QuoteChild(2396), ControlStream.FromRgb(CommandList.QuoteChild(2400), CommandList.QuoteChild(2404), CommandList.QuoteChild(2408)));
                }
                catch (Exception ex)
                {
                    AuthorSerializer.ListenCurrentState(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds a new list on each get, one color per StationStateType value in the order the
        /// enumerator yields them, so edits to it do not affect later gets.
        /// </summary>
        public static List<Color> AllStateColors
        {
            get
            {
                // Declared before the try so the catch can pass their current, possibly still
                // default, values to AuthorSerializer.DestroyARP.
                List<Color> colors = default;
                StationStateType state = default;
                IEnumerator enumerator = default;
                IDisposable disposable = default;
                try
                {
                    // Capacity comes from PageResolver.LongLength of the enum values cast to int;
                    // it only preallocates, and the list starts empty.
                    colors = AddinSite.NewColorList((int)PageResolver.LongLength(FALSEAttribute.GetValues(StationFactory.GetTypeFromHandle(ProcessEditor.StationStateTypeHandle()))));
                    enumerator = kmlToken.GetEnumerator(SourceAddressService.GetValues(StationFactory.GetTypeFromHandle(ProcessEditor.StationStateTypeHandle())));
                    try
                    {
                        // Each state is unboxed from the enumerator's current item and mapped
                        // through QuoteChild below.
                        while (XmlFileOptions.MoveNext(enumerator))
                        {
                            state = AcrylicWiFi.ToStationState(VHTOptionsEventArgs.Current(enumerator));
                            BaseOptions.Add(colors, QuoteChild(state));
                        }
                    }
                    finally
                    {
                        // Runs whether the loop ends or throws, disposing the enumerator only if
                        // it is IDisposable, as foreach would.
                        disposable = DestinationManager.AsDisposable(enumerator);
                        if (disposable != null)
                        {
                            LatitudeScope.Dispose(disposable);
                        }
                    }
                    return colors;
                }
                catch (Exception ex)
                {
                    AuthorSerializer.DestroyARP(ex, colors, state, enumerator, disposable);
                    throw;
                }
            }
        }

        /// <summary>
        /// Picks a color by comparing the state as a byte; values above 255 keep only their low
        /// byte, so 256 is treated as 0.
        /// </summary>
        public static Color QuoteChild(this StationStateType state)
        {
            StationStateType current = default;
            try
            {
                current = state;
                // States at or below the key-2412 bound are handled by offset from a base; those
                // above it are matched one by one.
                if ((byte)current <= (uint)CommandList.QuoteChild(2412))
                {
                    // Offset from the key-2416 base: if that lookup yields b, byte b gives
                    // UnregisterCipher, b + 1 QuoteChildColor, b + 3 ExtractNDIS; a byte below b
                    // gives a negative offset that no case matches.
                    switch ((byte)current - CommandList.QuoteChild(2416))
                    {
                        case 0:
                            {
                                return UnregisterCipher;
                            }
                        case 1:
                            {
                                return QuoteChildColor;
                            }
                        case 2:
                            {
                                return MonitorDisk;
                            }
                        case 3:
                            {
                                return ExtractNDIS;
                            }
                    }
                    // Reached only when the offset falls outside 0 to 3.
                    if ((byte)current == CommandList.QuoteChild(2420))
                    {
                        return ListenCurrentState;
                    }
                    return MonitorDisk;
                }
                // Above the bound, bytes equal to the key-2424 or key-2428 value get EditProcess
                // or DestroyARP; anything else falls to MonitorDisk.
                if ((byte)current == CommandList.QuoteChild(2424))
                {
                    return EditProcess;
                }
                if ((byte)current == CommandList.QuoteChild(2428))
                {
                    return DestroyARP;
                }
                return MonitorDisk;
            }
            catch (Exception ex)
            {
                // Passes the exception with the state argument and its local copy to
                // AuthorSerializer.EditProcess before rethrowing.
                AuthorSerializer.EditProcess(ex, state, current);
                throw;
            }
        }
    }
}
