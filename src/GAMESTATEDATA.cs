using System;
using UnityEngine;

/// <summary>
/// Marked [Serializable] and built only from public fields, so Unity's serializer and JsonUtility
/// can write the whole snapshot, nested struct arrays included; a field made private without
/// [SerializeField], or given a type Unity cannot serialize, would drop out of the saved data.
/// </summary>
[Serializable]
public class GAMESTATEDATA
{
    /// <summary>
    /// Holds one tower's saved state as plain numbers, flags and a string; being a struct, it is
    /// copied by value whenever it is read out of an array.
    /// </summary>
    [Serializable]
    public struct TOWER_DATA
    {
        public int UpgradeStage;
        public float centerFloat_x;
        public float centerFloat_y;

        /// <summary>
        /// Position is kept as three separate floats rather than a Vector3, so code saving or
        /// loading a tower splits a vector into these fields and rebuilds it from them.
        /// </summary>
        public float position_x;
        public float position_y;
        public float position_z;

        public int UnitType;

        public int counterUpdateProgress;
        public int isUpgrade;
        public int maxUpdateProgress;
        public bool isBusy;
        public bool isRotate;
        public int countTimer;
        public float direction;
        public float angleTower;
        public float spriteAngleTower;
        public int FireCounter;

        public int currentPipe;
        public string labelUpgradeStatusText;
        public int typeSearchTarget;
        public int MaxCounterAbilityProgress;
        public int counterAbilityProgress;
        public int MaxCounterAbility;
        public int counterAbility;
        public bool isEnableAbility;

        public int FireInterval_SAVE;
        public int TimeIceFlame_SAVE;
        public float PowerCurrent__SAVE;

    };

    /// <summary>
    /// Repeats TOWER_DATA's center and position layout and adds movement, path, flame and health
    /// values for one unit.
    /// </summary>
    [Serializable]
    public struct UNIT_DATA
    {
        public float centerFloat_x;
        public float centerFloat_y;

        public float position_x;
        public float position_y;
        public float position_z;

        public int UnitType;
        public bool isAnimated;
        public string imageName;

        public int flameTimeCounter;
        public int flameTime;
        public float flameTimeDamage;
        public int delayCounter;
        public float delayFactorCurrent;
        public float Velosity;
        public int counterAir;
        public float TargetCoordinateFloat_x;
        public float TargetCoordinateFloat_y;
        public float MaxVelosity;

        public int selectedPath;
        public int selectedPathRandom;
        public bool isAir;
        public int typeSourceUnit;

        public float direction;

        /// <summary>
        /// A unit's health is a float pair, unlike the int Health field on the outer class.
        /// </summary>
        public float HealthCurrent;
        public float HealthFull;

    };

    [Serializable]
    public struct WEAPON_DATA
    {
        public float centerFloat_x;
        public float centerFloat_y;

        public float position_x;
        public float position_y;
        public float position_z;

        public int UnitType;
        public bool isAnimated;
        public string imageName;

        public int flameTimeCounter;

        public int delayCounter;
        public float delayFactorCurrent;
        public float Velosity;
        public int counterAir;
        public float TargetCoordinateFloat_x;
        public float TargetCoordinateFloat_y;
        public float MaxVelosity;

        public int selectedPath;
        public int selectedPathRandom;
        public bool isAir;
        public int typeSourceUnit;
        public float direction;
    };

    /// <summary>
    /// Because the elements are structs, changing a copy in a local variable leaves the array
    /// untouched; the change has to be written back through the index, as in TowerData[i] = t.
    /// </summary>
    public TOWER_DATA[] TowerData;
    public UNIT_DATA[] UnitData;
    public float gameSpeedFloat;
    public int Health;
    public int Money;
    public int Score;

    public int gameGlobalTime;
    public int gameCounter;

    public int[] currentIndex;
    public int currentLevel;
    public int currentWave;
    public float levelDifficultyValue;
    public bool isFirstWave;
    public bool isStartNextWave;
    public bool gameLoopBusy;
    public int statusButtonWave;
    public string sCurrentWave;
    public string sInfo;
}
