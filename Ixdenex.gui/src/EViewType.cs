namespace Ixdenex.gui
{
    /// <summary>
    /// Which side or kind of stage a view or flow button belongs to. The files spell each side in
    /// several ways; every spelling of a side is one value. Input = 0 and Output = 1 are the
    /// numbers the main view layout string holds; 255 (None) gets no view data.
    /// </summary>
    public enum EViewType
    {
        Input = 0,
        In = Input,
        VIEW_IN = Input,
        InputView = Input,
        EVIEW_INPUT = Input,

        Output = 1,
        Out = Output,
        OutputView = Output,
        EVIEW_OUTPUT = Output,
        输出 = Output,

        RoutingMatrix = 2,
        Delay = 3,
        VolumeMatrix = 4,
        DelayPresetMatrix = 5,
        MixerMatrix = 6,
        GroupMatrix = 7,
        AllMixerView = 8,
        DuckerView = 9,

        None = 255
    }
}
