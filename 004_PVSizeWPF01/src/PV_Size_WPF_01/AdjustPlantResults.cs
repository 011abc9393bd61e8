namespace PV_Size_WPF_01
{
    // Adjusting the DC size of the plant has adjusted the module string counts (ModuleString)
    // or the number of parallel strings (ParallelString).
    enum AdjustPlantResults { None, ModuleString, ParallelString }
}
