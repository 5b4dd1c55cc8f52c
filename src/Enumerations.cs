/*
 * Declares the enum values shared by the power meter command groups: the error codes returned by
 * the IO wrappers, plus the channel, sensor, range, trigger, averaging, display and calibration
 * options passed to the abstract methods.
 */
namespace Agilent.Etms.Drivers.Interfaces
{
    public enum Errors
    {
        NoError = 0,
        DirectIOWriteDeviceError = 1,
        RunTimeError = 2,
        DeviceGeneratedError = 3,
    }


    /// <summary>
    /// True is 0 and False is 1, the reverse of the usual bool-to-int mapping.
    /// </summary>
    public enum DisplayUserPrompt
    {
        True = 0,
        False = 1,
    }

    public enum FrequencyUnits
    {
        GHz = 0,
        MHz,
        Khz,
        Hz
    }

    public enum PwrMtrTriggerSource
    {
        BUS,
        IMMEDIATE,
        HOLD
    }

    /// <summary>
    /// The numbering starts at 1, so casting to int gives the channel number itself; for example,
    /// CHANNEL_2 becomes 2.
    /// </summary>
    public enum PwrMtrNumericDisplay
    {
        CHANNEL_1 = 1,
        CHANNEL_2,
    }

    public enum PwrMtrCalTableSet
    {
        CalTableSet_1 = 1,
        CalTableSet_2
    }

    public enum PwrMtrMeasurementType
    {
        POWER_AC = 0,
        RELATIVE,
        DIFFERENCE,
        DIFFERENCE_RELATIVE,
        RATIO,
        RATIO_RELATIVE
    }


    public enum PwrMtrChannelCal
    {
        ZeroError = 0,
        CalibrationError,
        ZeroAndCalibrationError,
        Successful
    }

    public enum PwrMtrChannel
    {
        CHANNEL_1 =1,
        CHANNEL_2,
        CHANNEL_3
    }

    /// <summary>
    /// DEFAULT has the same value, 3, as RANGE_3. The two compare equal, and a switch cannot list
    /// both as separate case labels.
    /// </summary>
    public enum PwrMtrDisplayResolution
    {
        RANGE_1 = 1,
        RANGE_2,
        RANGE_3,
        RANGE_4,
        DEFAULT = 3
    }

    public enum PwrMtrDisplayUnits
    {
        DBM =0,
        WATTS
    }

    /// <summary>
    /// The values do not follow the order of declaration: OFF is 0, ON is 1 and ONCE is 2.
    /// </summary>
    public enum PwrMtrAutoAveraging
    {
        ON = 1,
        OFF = 0,
        ONCE = 2
    }

    /// <summary>
    /// Each value equals its readings per second, so an int cast gives 20, 40 or 200.
    /// </summary>
    public enum PwrMtrChannelSpeed
    {
        READINGSPERSEC20 = 20,
        READINGSPERSEC40 = 40,
        READINGSPERSEC200 = 200,
    }

    public enum PwrMtrSensorList
    {
        SENSOR_A = 0,
        SENSOR_B,
        SENSOR_AB_RATIO,
        SENSOR_BA_RATIO,
        SENSOR_A_minus_B,
        SENSOR_B_minus_A,
    }

    public enum PwrMtrSensorLinearity
    {
        ATYP =0,
        DTYP
    }

    public enum PwrMtrSensorRange
    {
        LOW_POWER =0,
        HIGH_POWER
    }

    public enum PwrMtrSensorFrequencyType
    {
        CW = 0,
        FIXED,
        IGNORE
    }

    /// <summary>
    /// DEFAULT takes 0, so each CUSTOM_n casts to n+1; for example, CUSTOM_0 is 1.
    /// </summary>
    public enum PwrMtrCalTables
    {
        DEFAULT=0,
        CUSTOM_0,
        CUSTOM_1,
        CUSTOM_2,
        CUSTOM_3,
        CUSTOM_4,
        CUSTOM_5,
        CUSTOM_6,
        CUSTOM_7,
        CUSTOM_8,
        CUSTOM_9,
    }

    public enum OnOff
    {
        ON =1,
        OFF = 0
    }

    public enum PwrMtrStateRegister
    {
        STATE_REGISTER_1 = 1,
        STATE_REGISTER_2,
        STATE_REGISTER_3,
        STATE_REGISTER_4,
        STATE_REGISTER_5,
        STATE_REGISTER_6,
        STATE_REGISTER_7,
        STATE_REGISTER_8,
        STATE_REGISTER_9,
        STATE_REGISTER_10
    }

    public enum MinMax
    {
        MIN = 0,
        MAX
    }
}
