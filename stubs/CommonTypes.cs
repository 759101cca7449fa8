// Stand-in for the outside common-types package (waveforms, spectra, precision timing, complex
// samples) and its NationalInstruments.Restricted exception-builder base. It holds only the members
// that the library, its example and its tests call; it is not the maker's package.
using System;
using System.Runtime.InteropServices;

namespace NationalInstruments
{
    /// <summary>A complex sample of two floats, laid out as the native library reads it.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ComplexSingle
    {
        public ComplexSingle(float real, float imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }

        public float Real { get; set; }

        public float Imaginary { get; set; }
    }

    /// <summary>A time span in seconds.</summary>
    public struct PrecisionTimeSpan
    {
        public PrecisionTimeSpan(double seconds)
        {
            TotalSeconds = seconds;
        }

        public double TotalSeconds { get; }
    }

    /// <summary>Regular timing: sample i sits at TimeOffset + i * SampleInterval.</summary>
    public sealed class PrecisionWaveformTiming
    {
        private PrecisionWaveformTiming(PrecisionTimeSpan timeOffset, PrecisionTimeSpan sampleInterval)
        {
            TimeOffset = timeOffset;
            SampleInterval = sampleInterval;
        }

        public static PrecisionWaveformTiming Default { get; } = new PrecisionWaveformTiming(new PrecisionTimeSpan(0), new PrecisionTimeSpan(1));

        public PrecisionTimeSpan TimeOffset { get; }

        public PrecisionTimeSpan SampleInterval { get; }

        public static PrecisionWaveformTiming CreateWithRegularInterval(PrecisionTimeSpan timeOffset, PrecisionTimeSpan sampleInterval)
        {
            return new PrecisionWaveformTiming(timeOffset, sampleInterval);
        }
    }

    [Flags]
    public enum WaveformChangeType
    {
        Data = 1,
        Timing = 2,
        All = Data | Timing,
    }

    [Flags]
    public enum SpectrumChangeType
    {
        Data = 1,
        Timing = 2,
    }

    /// <summary>The writable buffer that a service's RequestBuffer hands out.</summary>
    public sealed class WritableBuffer<T>
    {
        internal WritableBuffer(T[] array)
        {
            Array = array;
        }

        public T[] Array { get; }
    }

    /// <summary>Lets a producer refill an analog waveform in place.</summary>
    public interface IAnalogWaveformService2<T>
    {
        void InvalidateData();

        WritableBuffer<T> RequestBuffer(int sampleCount);

        void SetTimingNoChangedEvent(PrecisionWaveformTiming timing);

        void OnChanged(int startIndex, int count, WaveformChangeType changeType);
    }

    /// <summary>Lets a producer refill a spectrum in place.</summary>
    public interface ISpectrumService<T>
    {
        void InvalidateData();

        WritableBuffer<T> RequestBuffer(int sampleCount);

        void SetStartFrequencyNoChangedEvent(double startFrequency);

        void SetFrequencyIncrementNoChangedEvent(double frequencyIncrement);

        void OnChanged(int startIndex, int count, SpectrumChangeType changeType);
    }

    /// <summary>Samples with regular timing; the base of the analog and complex waveforms.</summary>
    public abstract class Waveform<T>
    {
        private T[] _samples;

        protected Waveform(T[] samples)
        {
            _samples = samples;
        }

        public int SampleCount => _samples.Length;

        public PrecisionWaveformTiming PrecisionTiming { get; set; } = PrecisionWaveformTiming.Default;

        public T[] GetRawData()
        {
            return (T[])_samples.Clone();
        }

        protected T[] Samples
        {
            get { return _samples; }
            set { _samples = value; }
        }
    }

    public sealed class ComplexWaveform<T> : Waveform<T>
    {
        public ComplexWaveform(int sampleCount) : base(new T[sampleCount])
        {
        }

        public static ComplexWaveform<T> FromArray1D(T[] samples)
        {
            ComplexWaveform<T> waveform = new ComplexWaveform<T>(0);
            waveform.Samples = (T[])samples.Clone();
            return waveform;
        }
    }

    public sealed class AnalogWaveform<T> : Waveform<T>, IAnalogWaveformService2<T>
    {
        public AnalogWaveform(int sampleCount) : base(new T[sampleCount])
        {
        }

        public object GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(this) ? this : null;
        }

        void IAnalogWaveformService2<T>.InvalidateData()
        {
        }

        WritableBuffer<T> IAnalogWaveformService2<T>.RequestBuffer(int sampleCount)
        {
            Samples = new T[sampleCount];
            return new WritableBuffer<T>(Samples);
        }

        void IAnalogWaveformService2<T>.SetTimingNoChangedEvent(PrecisionWaveformTiming timing)
        {
            PrecisionTiming = timing;
        }

        /// <summary>
        /// This stub's OnChanged is empty, so a refill through RequestBuffer notifies nothing,
        /// whereas the library's waveform reports the changed range to whatever observes it.
        /// </summary>
        void IAnalogWaveformService2<T>.OnChanged(int startIndex, int count, WaveformChangeType changeType)
        {
        }
    }

    /// <summary>Power values over frequency: point i sits at StartFrequency + i * FrequencyIncrement.</summary>
    public sealed class Spectrum<T> : ISpectrumService<T>
    {
        private T[] _data;

        public Spectrum(int sampleCount)
        {
            _data = new T[sampleCount];
        }

        public static Spectrum<T> FromArray1D(T[] data, double startFrequency, double frequencyIncrement)
        {
            Spectrum<T> spectrum = new Spectrum<T>(0);
            spectrum._data = (T[])data.Clone();
            spectrum.StartFrequency = startFrequency;
            spectrum.FrequencyIncrement = frequencyIncrement;
            return spectrum;
        }

        public int SampleCount => _data.Length;

        public double StartFrequency { get; private set; }

        public double FrequencyIncrement { get; private set; }

        public T[] GetData()
        {
            return (T[])_data.Clone();
        }

        public object GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(this) ? this : null;
        }

        void ISpectrumService<T>.InvalidateData()
        {
        }

        WritableBuffer<T> ISpectrumService<T>.RequestBuffer(int sampleCount)
        {
            _data = new T[sampleCount];
            return new WritableBuffer<T>(_data);
        }

        void ISpectrumService<T>.SetStartFrequencyNoChangedEvent(double startFrequency)
        {
            StartFrequency = startFrequency;
        }

        void ISpectrumService<T>.SetFrequencyIncrementNoChangedEvent(double frequencyIncrement)
        {
            FrequencyIncrement = frequencyIncrement;
        }

        /// <summary>
        /// This stub's OnChanged is empty, so a refilled spectrum notifies nothing, unlike the
        /// library's spectrum, which reports the changed data or frequency settings to whatever
        /// observes it.
        /// </summary>
        void ISpectrumService<T>.OnChanged(int startIndex, int count, SpectrumChangeType changeType)
        {
        }
    }
}

namespace NationalInstruments.Restricted
{
    /// <summary>Base of a library's exception builders.</summary>
    public abstract class ExceptionBuilderBase
    {
    }
}
