// Stand-in for LabVolt.Acq's LVEmsSignal: only the members that LVBridge uses.
namespace LabVolt.Acq
{
    public class LVEmsSignal
    {
        public enum WaveForm
        {
            SIN
        }

        public double amplitude;
        public double frequency;
        public double phase;
        public double DC;
        public double min;
        public double max;
        public WaveForm waveForm;
    }
}
