/*
 * Checks that each input reads back what was written to it, with min and max expected at -800 and
 * 800, and that after disconnecting, Write returns false and Read gives a zero max.
 */
using LabVolt.Acq;
using Xunit;

public class LVBridgeTests
{
    [Fact]
    public void ReadGivesWhatWriteSetOnEachInput()
    {
        LVBridge.LVBridge bridge = new LVBridge.LVBridge();
        bridge.ConnectSharedMemory();
        bridge.Write(new LVEmsSignal { amplitude = 1, frequency = 2, phase = 3, DC = 4 }, 0);
        // Writing input 1 after input 0 lets the next assertions show that one input's write
        // leaves the other's values intact.
        Assert.True(bridge.Write(new LVEmsSignal { amplitude = 5 }, 1));
        LVEmsSignal signal = bridge.Read(0);
        Assert.Equal(new[] { 1.0, 2, 3, 4, -800, 800 }, new[] { signal.amplitude, signal.frequency, signal.phase, signal.DC, signal.min, signal.max });
        Assert.Equal(5, bridge.Read(1).amplitude);
        bridge.Disconnect();
    }

    [Fact]
    public void AfterDisconnectReadGivesDefaultAndWriteFails()
    {
        LVBridge.LVBridge bridge = new LVBridge.LVBridge();
        bridge.ConnectSharedMemory();
        bridge.Disconnect();
        Assert.False(bridge.Write(new LVEmsSignal(), 0));
        Assert.Equal(0, bridge.Read(0).max);
    }
}
