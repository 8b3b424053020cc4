/*
 * Systems subclass whose constructors accept a name but never store it.
 */
using Entitas;

public class Feature : Systems {

    public Feature(string name) { }
    public Feature() {}
}
