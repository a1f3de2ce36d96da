/*
 * Pseudo-random generator contract: Init, stir in extra bytes, then draw integers.
 */
namespace Wallet.Core.RSP
{
    public interface IPseudoRNG
    {
        void Init();

        void StirRand(byte[] stir);

        int NextRand();
    }
}
