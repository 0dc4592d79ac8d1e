/*
 * Defines a catalogue of missile presets, one class per variant, each deriving from ammo_settings.
 * Every constructor follows the same order: it chains to base(), overwrites inherited members with
 * fixed literal figures, and calls update_values() last. Instances share no state with each other;
 * each new object gets its own copy of the numbers. Some members are assigned only by some
 * presets: parent_ammo, max_angle_speed, is_active, can_snap and ew_mode. A preset that skips one
 * of these keeps whatever the base constructor left in it. Vector3D from ValleRa.Math is used only
 * to build the cog offset.
 */
using ValleRa.Math;

namespace ValleRa {
    //AGM-12A
    public class agm_12a : ammo_settings {
        /// <summary>
        /// The base constructor runs before any assignment here, so each line replaces an inherited
        /// default. Among the AGM presets in this file, this is the only one that also assigns
        /// max_angle_speed.
        /// </summary>
        public agm_12a() : base() {
            this.name = "AGM-12A";
            this.long_name = "AGM-12A Bullpup-A";
            // agm_12b assigns this same string. Anything that groups presets by parent_ammo
            // depends on both constructors spelling it identically, because nothing ties them
            // together except the literal text.
            this.parent_ammo = "AGM-12";
            this.weight = 259;
            this.diameter = 0.2;
            this.length = 3.67;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 30;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.radio_command;
            this.motor_power = 45;
            this.fly_time = 10;
            this.skid_time = 2.5;
            this.detach_delay = 60;
            this.minimum_condition = 2;
            this.max_altitude = 10;
            this.min_altitude = 0.25;
            this.angle_limit = 2000;
            this.random_angle = 11000;
            this.rel_min_altitude = 21.5;
            // agm_12b and agm_12c never assign max_angle_speed. They therefore carry the base
            // constructor's value, not this 10.
            this.max_angle_speed = 10;
            this.angle_speed_ratio_limit = 0.3;
            this.launch_force = 2.13;
            this.air_consumption = 23.5;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            // Only the Y component is nonzero. agm_12b repeats the same -1.309, while agm_12c uses
            // -1.499.
            this.cog = new Vector3D(0, -1.309, 0);
            this.follow = false;
            this.stabilizer = 1.8;

            // Runs after every assignment above. If it derives anything from these members, it
            // sees this preset's figures; a member assigned after this call would not be reflected
            // in what it computes.
            update_values();
        }
    }
    //AGM-12B
    public class agm_12b : ammo_settings {
        /// <summary>
        /// This preset differs from agm_12a in five places: motor_power is 50 instead of 45,
        /// detach_delay 70 instead of 60, max_altitude 15 instead of 10, min_altitude 0.3 instead
        /// of 0.25, and max_angle_speed is left unassigned. Every other assigned figure, including
        /// cog and stabilizer, is identical.
        /// </summary>
        public agm_12b() : base() {
            this.name = "AGM-12B";
            this.long_name = "AGM-12B Bullpup-A";
            this.parent_ammo = "AGM-12";
            this.weight = 259;
            this.diameter = 0.2;
            this.length = 3.67;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 30;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.radio_command;
            this.motor_power = 50;
            this.fly_time = 10;
            this.skid_time = 2.5;
            this.detach_delay = 70;
            this.minimum_condition = 2;
            this.max_altitude = 15;
            this.min_altitude = 0.3;
            this.angle_limit = 2000;
            this.random_angle = 11000;
            this.rel_min_altitude = 21.5;
            // angle_speed_ratio_limit is 0.3 for all three AGM-12 presets. All other AGM presets
            // in the file use 0.
            this.angle_speed_ratio_limit = 0.3;
            this.launch_force = 2.13;
            this.air_consumption = 23.5;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.309, 0);
            this.follow = false;
            this.stabilizer = 1.8;

            // Same call order as every other preset: update_values() comes only after the last
            // member is set.
            update_values();
        }
    }
    //AGM-12C
    public class agm_12c : ammo_settings {
        /// <summary>
        /// No parent_ammo is assigned here, so this preset keeps the base value even though its
        /// name follows the AGM-12 pattern. Against agm_12b, it changes weight to 810, detach_delay
        /// to 75, min_altitude to 0.35, random_angle to 16000, rel_min_altitude to 28.3 and the cog
        /// offset.
        /// </summary>
        public agm_12c() : base() {
            this.name = "AGM-12C";
            this.long_name = "AGM-12C Bullpup-B";
            this.weight = 810;
            this.diameter = 0.2;
            this.length = 3.67;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 30;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.radio_command;
            this.motor_power = 50;
            this.fly_time = 10;
            this.skid_time = 2.5;
            this.detach_delay = 75;
            this.minimum_condition = 2;
            this.max_altitude = 15;
            this.min_altitude = 0.35;
            this.angle_limit = 2000;
            this.random_angle = 16000;
            this.rel_min_altitude = 28.3;
            this.angle_speed_ratio_limit = 0.3;
            this.launch_force = 2.13;
            this.air_consumption = 23.5;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            // -1.499 differs from the -1.309 used by agm_12a and agm_12b; every other figure on
            // the body (diameter, length, area, trail_length) matches them.
            this.cog = new Vector3D(0, -1.499, 0);
            this.follow = false;
            this.stabilizer = 1.8;

            update_values();
        }
    }
    //AGM-45A
    public class agm_45a : ammo_settings {
        /// <summary>
        /// This is the first preset with anti_radiation guidance. It sets no parent_ammo, but its
        /// name string "AGM-45A" is exactly what agm_45b stores as its parent_ammo.
        /// </summary>
        public agm_45a() : base() {
            this.name = "AGM-45A";
            this.long_name = "AGM-45A Shrike";
            this.weight = 209;
            this.diameter = 0.312;
            this.length = 2.444;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 57;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.anti_radiation;
            this.motor_power = 60;
            this.fly_time = 10;
            this.skid_time = 3.5;
            this.detach_delay = 70;
            this.minimum_condition = 1;
            this.max_altitude = 20;
            this.min_altitude = 0.5;
            // angle_limit drops to 500 here, from the 2000 used by the AGM-12 presets. Every later
            // AGM preset and most AIM presets keep 500.
            this.angle_limit = 500;
            this.random_angle = 12000;
            this.rel_min_altitude = 42.2;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 3.18;
            this.air_consumption = 25;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.202, 0);
            this.follow = false;
            this.stabilizer = 2;

            update_values();
        }
    }
    //AGM-45B
    public class agm_45b : ammo_settings {
        /// <summary>
        /// Against agm_45a, this changes motor_power from 60 to 70, detach_delay from 70 to 75,
        /// minimum_condition from 1 to 0.8, max_altitude from 20 to 25 and min_altitude from 0.5 to
        /// 0.6. Every other assigned figure is the same.
        /// </summary>
        public agm_45b() : base() {
            this.name = "AGM-45B";
            this.long_name = "AGM-45B Shrike";
            // Must match agm_45a's name character for character, including case and the hyphen,
            // for any lookup by name to find it.
            this.parent_ammo = "AGM-45A";
            this.weight = 209;
            this.diameter = 0.312;
            this.length = 2.444;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 57;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.anti_radiation;
            this.motor_power = 70;
            this.fly_time = 10;
            this.skid_time = 3.5;
            this.detach_delay = 75;
            this.minimum_condition = 0.8;
            this.max_altitude = 25;
            this.min_altitude = 0.6;
            this.angle_limit = 500;
            this.random_angle = 12000;
            this.rel_min_altitude = 42.2;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 3.18;
            this.air_consumption = 25;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.202, 0);
            this.follow = false;
            this.stabilizer = 2;

            update_values();
        }
    }
    //AGM-65A
    public class agm_65a : ammo_settings {
        /// <summary>
        /// Starts the electro_optical group. All five AGM-65 presets set follow to true and assign
        /// nonzero wind_speed_yaw and wind_speed_pitch, unlike the AGM-12 and AGM-45 presets.
        /// </summary>
        public agm_65a() : base() {
            this.name = "AGM-65A";
            this.long_name = "AGM-65A Maverick";
            this.parent_ammo = "AGM-65";
            this.weight = 209;
            this.diameter = 0.312;
            this.length = 2.444;
            // weight, diameter and length equal those of agm_45a. However, area 0.135 and
            // trail_length 2.414 replace the 0.44 and 0.615 used by the AGM-12 and AGM-45 presets,
            // and all AGM-65 presets keep this pair.
            this.area = 0.135;
            this.trail_length = 2.414;
            this.switch_time = 57;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.electro_optical;
            this.motor_power = 70;
            this.fly_time = 10;
            this.skid_time = 3.5;
            this.detach_delay = 85;
            this.minimum_condition = 0.6;
            this.max_altitude = 25;
            this.min_altitude = 0.5;
            this.angle_limit = 500;
            this.random_angle = 12000;
            this.rel_min_altitude = 29.1;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 1.94;
            this.air_consumption = 22;
            // 26.7 and 7.5 are repeated unchanged in agm_65b, agm_65d, agm_65e and agm_65f.
            this.wind_speed_yaw = 26.7;
            this.wind_speed_pitch = 7.5;
            this.cog = new Vector3D(0, -1.202, 0);
            this.follow = true;
            this.stabilizer = 1.4;

            update_values();
        }
    }
    //AGM-65B
    public class agm_65b : ammo_settings {
        /// <summary>
        /// Against agm_65a, this raises motor_power to 80, skid_time to 4, detach_delay to 90,
        /// max_altitude to 30, min_altitude to 0.6, random_angle to 22000 and rel_min_altitude to
        /// 74.2, and lowers minimum_condition to 0.5.
        /// </summary>
        public agm_65b() : base() {
            this.name = "AGM-65B";
            this.long_name = "AGM-65B Maverick";
            this.parent_ammo = "AGM-65";
            this.weight = 209;
            this.diameter = 0.312;
            this.length = 2.444;
            this.area = 0.135;
            this.trail_length = 2.414;
            this.switch_time = 57;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.electro_optical;
            this.motor_power = 80;
            this.fly_time = 10;
            this.skid_time = 4;
            this.detach_delay = 90;
            this.minimum_condition = 0.5;
            this.max_altitude = 30;
            this.min_altitude = 0.6;
            this.angle_limit = 500;
            this.random_angle = 22000;
            this.rel_min_altitude = 74.2;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 1.94;
            this.air_consumption = 22;
            this.wind_speed_yaw = 26.7;
            this.wind_speed_pitch = 7.5;
            this.cog = new Vector3D(0, -1.202, 0);
            this.follow = true;
            this.stabilizer = 1.4;

            update_values();
        }
    }
    //AGM-65D
    public class agm_65d : ammo_settings {
        /// <summary>
        /// Every member assigned here carries the same value as in agm_65a; only name and long_name
        /// differ. Each constructor holds its own literals, so editing one preset does not carry
        /// over to the other.
        /// </summary>
        public agm_65d() : base() {
            this.name = "AGM-65D";
            this.long_name = "AGM-65D Maverick";
            this.parent_ammo = "AGM-65";
            this.weight = 209;
            this.diameter = 0.312;
            this.length = 2.444;
            this.area = 0.135;
            this.trail_length = 2.414;
            this.switch_time = 57;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.electro_optical;
            this.motor_power = 70;
            this.fly_time = 10;
            this.skid_time = 3.5;
            this.detach_delay = 85;
            this.minimum_condition = 0.6;
            this.max_altitude = 25;
            this.min_altitude = 0.5;
            this.angle_limit = 500;
            this.random_angle = 12000;
            this.rel_min_altitude = 29.1;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 1.94;
            this.air_consumption = 22;
            this.wind_speed_yaw = 26.7;
            this.wind_speed_pitch = 7.5;
            this.cog = new Vector3D(0, -1.202, 0);
            this.follow = true;
            this.stabilizer = 1.4;

            update_values();
        }
    }
    //AGM-65E
    public class agm_65e : ammo_settings {
        /// <summary>
        /// No parent_ammo is assigned, so this preset keeps the base value. Weight rises to 286 and
        /// skid_time to 5.5. minimum_condition is 0.25 and max_altitude is 40.
        /// </summary>
        public agm_65e() : base() {
            this.name = "AGM-65E";
            this.long_name = "AGM-65E Maverick";
            this.weight = 286;
            this.diameter = 0.312;
            this.length = 2.444;
            this.area = 0.135;
            this.trail_length = 2.414;
            this.switch_time = 57;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.electro_optical;
            this.motor_power = 90;
            this.fly_time = 10;
            this.skid_time = 5.5;
            this.detach_delay = 95;
            this.minimum_condition = 0.25;
            this.max_altitude = 40;
            this.min_altitude = 0.8;
            this.angle_limit = 500;
            this.random_angle = 27000;
            // 100 is shared with agm_65f. The lower AGM-65 presets use 29.1 or 74.2.
            this.rel_min_altitude = 100;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 1.94;
            this.air_consumption = 22;
            this.wind_speed_yaw = 26.7;
            this.wind_speed_pitch = 7.5;
            this.cog = new Vector3D(0, -1.202, 0);
            this.follow = true;
            this.stabilizer = 1.4;

            update_values();
        }
    }
    //AGM-65F
    public class agm_65f : ammo_settings {
        /// <summary>
        /// switch_time 104 is the largest of any preset in the file. This preset also has the
        /// largest random_angle among the AGM-65 presets, at 38000.
        /// </summary>
        public agm_65f() : base() {
            this.name = "AGM-65F";
            this.long_name = "AGM-65F Maverick";
            this.weight = 306;
            this.diameter = 0.312;
            this.length = 2.444;
            this.area = 0.135;
            this.trail_length = 2.414;
            this.switch_time = 104;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.electro_optical;
            this.motor_power = 95;
            this.fly_time = 10;
            this.skid_time = 6;
            this.detach_delay = 95;
            this.minimum_condition = 0.25;
            this.max_altitude = 45;
            this.min_altitude = 0.9;
            this.angle_limit = 500;
            this.random_angle = 38000;
            this.rel_min_altitude = 100;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 1.94;
            this.air_consumption = 22;
            this.wind_speed_yaw = 26.7;
            this.wind_speed_pitch = 7.5;
            this.cog = new Vector3D(0, -1.202, 0);
            this.follow = true;
            this.stabilizer = 1.4;

            update_values();
        }
    }
    //AGM-78D
    public class agm_78d : ammo_settings {
        /// <summary>
        /// Anti-radiation like the AGM-45 presets, but with its own body: weight 635, diameter
        /// 0.343, length 4.57, area 0.616 and trail_length 0.633.
        /// </summary>
        public agm_78d() : base() {
            this.name = "AGM-78D";
            this.long_name = "AGM-78D Standard ARM";
            this.parent_ammo = "AGM-78";
            this.weight = 635;
            this.diameter = 0.343;
            this.length = 4.57;
            this.area = 0.616;
            this.trail_length = 0.633;
            this.switch_time = 57;
            this.motor_delay = 0;
            this.guidance = ammo_settings.guidance_type.anti_radiation;
            this.motor_power = 80;
            this.fly_time = 10;
            this.skid_time = 3.5;
            this.detach_delay = 80;
            this.minimum_condition = 0.8;
            this.max_altitude = 30;
            this.min_altitude = 0.8;
            this.angle_limit = 500;
            this.random_angle = 90000;
            this.rel_min_altitude = 148.9;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 3.03;
            this.air_consumption = 25;
            // 69.6 is the largest wind_speed_yaw in the file, paired with a small pitch value of
            // 1.359.
            this.wind_speed_yaw = 69.6;
            this.wind_speed_pitch = 1.359;
            this.cog = new Vector3D(0, -1.202, 0);
            this.follow = false;
            this.stabilizer = 2.5;

            update_values();
        }
    }
    //AIM-120A
    public class aim_120a : ammo_settings {
        /// <summary>
        /// First of the active_radar presets. motor_delay is 2 where every AGM preset uses 0, and
        /// fly_time is 20 where every AGM preset uses 10.
        /// </summary>
        public aim_120a() : base() {
            this.name = "AIM-120A";
            this.long_name = "AIM-120A AMRAAM";
            this.weight = 157;
            this.diameter = 0.178;
            this.length = 3.66;
            this.area = 0.449;
            this.trail_length = 0.464;
            this.switch_time = 22.7;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.active_radar;
            this.motor_power = 85;
            this.fly_time = 20;
            this.skid_time = 9;
            this.detach_delay = 95;
            this.minimum_condition = 0.4;
            this.max_altitude = 50;
            this.min_altitude = 0.6;
            this.angle_limit = 500;
            this.random_angle = 55560;
            this.rel_min_altitude = 92.9;
            this.max_angle_speed = 80;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 3.26;
            this.air_consumption = 30;
            this.wind_speed_yaw = 11.3;
            this.wind_speed_pitch = 0.48;
            this.cog = new Vector3D(0, -1.82, 0);
            this.follow = false;
            // is_active is assigned true only by the four AIM-120 presets and aim_132. Every other
            // class keeps the base value.
            this.is_active = true;
            this.stabilizer = 4;

            update_values();
        }
    }
    //AIM-120B
    public class aim_120b : ammo_settings {
        /// <summary>
        /// Against aim_120a, this raises motor_power to 90, fly_time to 25, detach_delay to 97,
        /// max_altitude to 55, min_altitude to 0.7 and max_angle_speed to 85, and lowers
        /// minimum_condition to 0.2. parent_ammo points at aim_120a's name.
        /// </summary>
        public aim_120b() : base() {
            this.name = "AIM-120B";
            this.long_name = "AIM-120B AMRAAM";
            this.parent_ammo = "AIM-120A";
            this.weight = 157;
            this.diameter = 0.178;
            this.length = 3.66;
            this.area = 0.449;
            this.trail_length = 0.464;
            this.switch_time = 22.7;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.active_radar;
            this.motor_power = 90;
            this.fly_time = 25;
            this.skid_time = 9;
            this.detach_delay = 97;
            this.minimum_condition = 0.2;
            this.max_altitude = 55;
            this.min_altitude = 0.7;
            this.angle_limit = 500;
            this.random_angle = 55560;
            this.rel_min_altitude = 92.9;
            this.max_angle_speed = 85;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 3.26;
            this.air_consumption = 30;
            this.wind_speed_yaw = 11.3;
            this.wind_speed_pitch = 0.48;
            this.cog = new Vector3D(0, -1.82, 0);
            this.follow = false;
            this.is_active = true;
            this.stabilizer = 4;

            update_values();
        }
    }
    //AIM-120C
    public class aim_120c : ammo_settings {
        /// <summary>
        /// No parent_ammo is assigned. The body shifts slightly: area is 0.439 and trail_length
        /// 0.461, against 0.449 and 0.464 on the A and B presets, and switch_time falls to 18.
        /// </summary>
        public aim_120c() : base() {
            this.name = "AIM-120C";
            this.long_name = "AIM-120C AMRAAM";
            this.weight = 157;
            this.diameter = 0.178;
            this.length = 3.66;
            this.area = 0.439;
            this.trail_length = 0.461;
            this.switch_time = 18;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.active_radar;
            this.motor_power = 95;
            this.fly_time = 30;
            this.skid_time = 9;
            this.detach_delay = 98;
            this.minimum_condition = 0.2;
            this.max_altitude = 60;
            this.min_altitude = 0.8;
            this.angle_limit = 500;
            this.random_angle = 105000;
            this.rel_min_altitude = 131.6;
            this.max_angle_speed = 90;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 3.26;
            this.air_consumption = 30;
            this.wind_speed_yaw = 22;
            this.wind_speed_pitch = 0.476;
            this.cog = new Vector3D(0, -1.82, 0);
            this.follow = false;
            this.is_active = true;
            this.stabilizer = 4;

            update_values();
        }
    }
    //AIM-120D
    public class aim_120d : ammo_settings {
        /// <summary>
        /// Against aim_120c, only these change: parent_ammo, random_angle (180000 versus 105000),
        /// rel_min_altitude (213.3 versus 131.6), max_angle_speed (95 versus 90) and wind_speed_yaw
        /// (38.4 versus 22).
        /// </summary>
        public aim_120d() : base() {
            this.name = "AIM-120D";
            this.long_name = "AIM-120D AMRAAM";
            this.parent_ammo = "AIM-120C";
            this.weight = 157;
            this.diameter = 0.178;
            this.length = 3.66;
            this.area = 0.439;
            this.trail_length = 0.461;
            this.switch_time = 18;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.active_radar;
            this.motor_power = 95;
            this.fly_time = 30;
            this.skid_time = 9;
            this.detach_delay = 98;
            this.minimum_condition = 0.2;
            this.max_altitude = 60;
            this.min_altitude = 0.8;
            this.angle_limit = 500;
            this.random_angle = 180000;
            this.rel_min_altitude = 213.3;
            this.max_angle_speed = 95;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 3.26;
            this.air_consumption = 30;
            this.wind_speed_yaw = 38.4;
            this.wind_speed_pitch = 0.476;
            this.cog = new Vector3D(0, -1.82, 0);
            this.follow = false;
            this.is_active = true;
            this.stabilizer = 4;

            update_values();
        }
    }
    //AIM-132
    public class aim_132 : ammo_settings {
        /// <summary>
        /// Only preset with imaging_infrared guidance. Its fly_time of 45 is the largest in the
        /// file and its minimum_condition of 0.18 the smallest. angle_limit is 300, below the 500
        /// common elsewhere.
        /// </summary>
        public aim_132() : base() {
            this.name = "AIM-132";
            this.long_name = "AIM-132 ASRAAM";
            this.weight = 88;
            this.diameter = 0.166;
            this.length = 2.9;
            this.area = 0.59;
            this.trail_length = 0.673;
            this.switch_time = 10;
            this.motor_delay = 1;
            this.guidance = ammo_settings.guidance_type.imaging_infrared;
            this.motor_power = 95;
            this.fly_time = 45;
            this.skid_time = 9;
            this.detach_delay = 98;
            this.minimum_condition = 0.18;
            this.max_altitude = 60;
            this.min_altitude = 1;
            this.angle_limit = 300;
            this.random_angle = 50000;
            this.rel_min_altitude = 86.3;
            this.max_angle_speed = 95;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 2.26;
            this.air_consumption = 30;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.45, 0);
            this.follow = true;
            this.is_active = true;
            // can_snap is assigned only here. Every other preset keeps the base constructor's
            // value.
            this.can_snap = true;
            this.stabilizer = 3;

            update_values();
        }
    }
    //AIM-4D
    public class aim_4d : ammo_settings {
        /// <summary>
        /// Plain infrared guidance with follow set true. motor_delay 0.5 is shared only with
        /// aim_7d. angle_limit is 1500, as in the early AIM-7 presets.
        /// </summary>
        public aim_4d() : base() {
            this.name = "AIM-4D";
            this.long_name = "AIM-4D Falcon";
            this.weight = 66;
            this.diameter = 0.166;
            this.length = 2.06;
            this.area = 0.364;
            this.trail_length = 0.58;
            this.switch_time = 18.0;
            this.motor_delay = 0.5;
            this.guidance = ammo_settings.guidance_type.infrared;
            this.motor_power = 70;
            this.fly_time = 14;
            this.skid_time = 2;
            this.detach_delay = 75;
            this.minimum_condition = 2;
            this.max_altitude = 25;
            this.min_altitude = 0.4;
            this.angle_limit = 1500;
            this.random_angle = 9600;
            this.rel_min_altitude = 17.6;
            this.max_angle_speed = 30;
            this.angle_speed_ratio_limit = 0;
            this.launch_force = 2.26;
            this.air_consumption = 30;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            // The only cog whose Y offset is a whole -1. Other presets use values between -1.202
            // and -1.83.
            this.cog = new Vector3D(0, -1, 0);
            this.follow = true;
            this.stabilizer = 3;

            update_values();
        }
    }
    //AIM-54A
    public class aim_54a : ammo_settings {
        /// <summary>
        /// Stands apart from the other air-to-air presets: launch_force 27 against 2 to 3.3
        /// elsewhere, air_consumption 6.25 against 20 to 30, angle_limit 3700 and rel_min_altitude
        /// 200.
        /// </summary>
        public aim_54a() : base() {
            this.name = "AIM-54A";
            this.long_name = "AIM-54A Phoenix";
            this.weight = 450;
            this.diameter = 0.38;
            this.length = 4.00;
            this.area = 0.5;
            this.trail_length = 0.451;
            this.switch_time = 61;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.active_radar;
            this.motor_power = 80;
            this.fly_time = 12;
            this.skid_time = 5;
            this.detach_delay = 70;
            this.minimum_condition = 2;
            this.max_altitude = 60;
            this.min_altitude = 0.4;
            this.angle_limit = 3700;
            this.random_angle = 135000;
            this.rel_min_altitude = 200;
            this.max_angle_speed = 70;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 27;
            this.air_consumption = 6.25;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.82, 0);
            this.follow = false;
            this.stabilizer = 4.5;
            // ew_mode is assigned true only by the two AIM-54 presets. Every other class keeps the
            // base value.
            this.ew_mode = true;

            update_values();
        }
    }
    //AIM-54C
    public class aim_54c : ammo_settings {
        /// <summary>
        /// Against aim_54a, this raises weight to 462, motor_power to 90, detach_delay to 90,
        /// min_altitude to 0.5, random_angle to 150000, max_angle_speed to 90 and stabilizer to 5.
        /// parent_ammo names aim_54a.
        /// </summary>
        public aim_54c() : base() {
            this.name = "AIM-54C";
            this.long_name = "AIM-54C Phoenix";
            this.parent_ammo = "AIM-54A";
            this.weight = 462;
            this.diameter = 0.38;
            this.length = 4.00;
            this.area = 0.5;
            this.trail_length = 0.451;
            this.switch_time = 61;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.active_radar;
            this.motor_power = 90;
            this.fly_time = 12;
            this.skid_time = 5;
            this.detach_delay = 90;
            this.minimum_condition = 2;
            this.max_altitude = 60;
            this.min_altitude = 0.5;
            this.angle_limit = 3700;
            this.random_angle = 150000;
            this.rel_min_altitude = 200;
            this.max_angle_speed = 90;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 27;
            this.air_consumption = 6.25;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.82, 0);
            this.follow = false;
            this.stabilizer = 5;
            this.ew_mode = true;

            update_values();
        }
    }
    //AIM-7D
    public class aim_7d : ammo_settings {
        /// <summary>
        /// parent_ammo names aim_7e, which it shares with aim_7e_2, aim_7e_4 and aim_7f. Against
        /// aim_7e, motor_delay is 0.5 instead of 1, motor_power 40 instead of 50 and fly_time 10
        /// instead of 12.
        /// </summary>
        public aim_7d() : base() {
            this.name = "AIM-7D";
            this.long_name = "AIM-7D Sparrow";
            this.parent_ammo = "AIM-7E";
            this.weight = 199.58;
            this.diameter = 0.2;
            this.length = 3.67;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 30;
            this.motor_delay = 0.5;
            this.guidance = ammo_settings.guidance_type.semi_active_radar;
            this.motor_power = 40;
            this.fly_time = 10;
            this.skid_time = 2.5;
            this.detach_delay = 60;
            this.minimum_condition = 2;
            this.max_altitude = 30;
            this.min_altitude = 0.25;
            this.angle_limit = 1500;
            this.random_angle = 15400;
            this.rel_min_altitude = 33.7;
            this.max_angle_speed = 10;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 2.21;
            this.air_consumption = 23.6;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.83, 0);
            this.follow = false;
            this.stabilizer = 2.5;

            update_values();
        }
    }
    //AIM-7E
    public class aim_7e : ammo_settings {
        /// <summary>
        /// Sets no parent_ammo itself, yet four other presets store "AIM-7E" as their parent_ammo.
        /// Changing this name string would leave those references pointing at a name no preset
        /// carries.
        /// </summary>
        public aim_7e() : base() {
            this.name = "AIM-7E";
            this.long_name = "AIM-7E Sparrow";
            this.weight = 206.39;
            this.diameter = 0.2;
            this.length = 3.67;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 30;
            this.motor_delay = 1;
            this.guidance = ammo_settings.guidance_type.semi_active_radar;
            this.motor_power = 50;
            this.fly_time = 12;
            this.skid_time = 2.5;
            this.detach_delay = 65;
            this.minimum_condition = 2;
            this.max_altitude = 35;
            this.min_altitude = 0.25;
            this.angle_limit = 1500;
            this.random_angle = 28000;
            this.rel_min_altitude = 62.3;
            this.max_angle_speed = 20;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 2.69;
            this.air_consumption = 25;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.83, 0);
            this.follow = false;
            this.stabilizer = 3;

            update_values();
        }
    }
    //AIM-7E-2
    public class aim_7e_2 : ammo_settings {
        /// <summary>
        /// Against aim_7e, this doubles motor_delay to 2 and skid_time to 5, cuts minimum_condition
        /// from 2 to 0.5 and angle_limit from 1500 to 500, and lowers weight to 193.69.
        /// </summary>
        public aim_7e_2() : base() {
            this.name = "AIM-7E-2";
            this.long_name = "AIM-7E-2 Sparrow";
            this.parent_ammo = "AIM-7E";
            this.weight = 193.69;
            this.diameter = 0.2;
            this.length = 3.67;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 30;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.semi_active_radar;
            this.motor_power = 55;
            this.fly_time = 15;
            this.skid_time = 5;
            this.detach_delay = 65;
            this.minimum_condition = 0.5;
            this.max_altitude = 45;
            this.min_altitude = 0.35;
            this.angle_limit = 500;
            this.random_angle = 26000;
            this.rel_min_altitude = 50.3;
            this.max_angle_speed = 30;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 2.69;
            this.air_consumption = 25;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.83, 0);
            this.follow = false;
            this.stabilizer = 3;

            update_values();
        }
    }
    //AIM-7E-4
    public class aim_7e_4 : ammo_settings {
        /// <summary>
        /// Same body and timings as aim_7e_2. It changes only motor_power (60 versus 55),
        /// detach_delay (75 versus 65), random_angle (about 30800 versus 26000) and
        /// rel_min_altitude (65.2 versus 50.3).
        /// </summary>
        public aim_7e_4() : base() {
            this.name = "AIM-7E-4";
            this.long_name = "AIM-7E-4 Sparrow";
            this.parent_ammo = "AIM-7E";
            this.weight = 193.69;
            this.diameter = 0.2;
            this.length = 3.67;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 30;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.semi_active_radar;
            this.motor_power = 60;
            this.fly_time = 15;
            this.skid_time = 5;
            this.detach_delay = 75;
            this.minimum_condition = 0.5;
            this.max_altitude = 45;
            this.min_altitude = 0.35;
            this.angle_limit = 500;
            this.random_angle = 30800.000000000004;
            this.rel_min_altitude = 65.2;
            this.max_angle_speed = 30;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 2.69;
            this.air_consumption = 25;
            this.wind_speed_yaw = 0;
            this.wind_speed_pitch = 0;
            this.cog = new Vector3D(0, -1.83, 0);
            this.follow = false;
            this.stabilizer = 3;

            update_values();
        }
    }
    //AIM-7F
    public class aim_7f : ammo_settings {
        /// <summary>
        /// First AIM-7 preset with nonzero wind speeds, 14.5 and 0.301. switch_time rises to 40,
        /// weight to 231.33, launch_force drops to 2.61 and air_consumption to 20.
        /// </summary>
        public aim_7f() : base() {
            this.name = "AIM-7F";
            this.long_name = "AIM-7F Sparrow";
            this.parent_ammo = "AIM-7E";
            this.weight = 231.33;
            this.diameter = 0.2;
            this.length = 3.67;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 40;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.semi_active_radar;
            this.motor_power = 70;
            this.fly_time = 15;
            this.skid_time = 5;
            this.detach_delay = 80;
            this.minimum_condition = 0.5;
            this.max_altitude = 45;
            this.min_altitude = 0.4;
            this.angle_limit = 500;
            this.random_angle = 44000;
            this.rel_min_altitude = 96.6;
            this.max_angle_speed = 50;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 2.61;
            this.air_consumption = 20;
            this.wind_speed_yaw = 14.5;
            this.wind_speed_pitch = 0.301;
            this.cog = new Vector3D(0, -1.83, 0);
            this.follow = false;
            this.stabilizer = 2.5;

            update_values();
        }
    }
    //AIM-7M
    public class aim_7m : ammo_settings {
        /// <summary>
        /// No parent_ammo is assigned. It shares weight, switch_time, launch_force and
        /// air_consumption with aim_7f, but raises motor_power to 80, detach_delay to 90,
        /// random_angle to 70000, max_angle_speed to 70 and wind_speed_yaw to 23.5.
        /// </summary>
        public aim_7m() : base() {
            this.name = "AIM-7M";
            this.long_name = "AIM-7M Sparrow";
            this.weight = 231.33;
            this.diameter = 0.2;
            this.length = 3.67;
            this.area = 0.44;
            this.trail_length = 0.615;
            this.switch_time = 40;
            this.motor_delay = 2;
            this.guidance = ammo_settings.guidance_type.semi_active_radar;
            this.motor_power = 80;
            this.fly_time = 15;
            this.skid_time = 5;
            this.detach_delay = 90;
            this.minimum_condition = 0.4;
            this.max_altitude = 45;
            this.min_altitude = 0.45;
            this.angle_limit = 500;
            this.random_angle = 70000;
            this.rel_min_altitude = 114.2;
            this.max_angle_speed = 70;
            this.angle_speed_ratio_limit = 0.5;
            this.launch_force = 2.61;
            this.air_consumption = 20;
            this.wind_speed_yaw = 23.5;
            this.wind_speed_pitch = 0.301;
            this.cog = new Vector3D(0, -1.83, 0);
            this.follow = false;
            this.stabilizer = 2.5;

            // As in every preset, update_values() is the last statement, so it runs only after all
            // of aim_7m's members are assigned.
            update_values();
        }
    }
}
