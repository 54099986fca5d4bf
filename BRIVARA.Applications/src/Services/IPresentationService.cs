/*
 * Exposes the virtual screen dimensions and a call that initializes cultures.
 */
namespace BRIVARA.Applications.Services
{
    public interface IPresentationService
    {
        double VirtualScreenWidth { get; }
        double VirtualScreenHeight { get; }

        void InitializeCultures();
    }
}
