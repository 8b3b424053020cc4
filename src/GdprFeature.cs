/*
 * Groups the two GDPR systems, running consent continuation before persistence.
 */
using Entitas;
 
public sealed class GdprFeature : Feature
{
    public GdprFeature(Contexts contexts)
    {
        Add(new ContinueWithGdprConsentSystem(contexts));
        Add(new GdprUserDataSystem(contexts));
    }
}
