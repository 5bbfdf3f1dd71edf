/*
 * Declares Direction, a two-member enum with values Tx and Rx.
 */
namespace Keysight.LORROVIK.mmWave.PathMgmt
{
    public enum Direction
    {
        Tx,
        Rx
    }
}
