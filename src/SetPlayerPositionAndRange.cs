/*
 * Sets the player's starting camera orientation and look limits for the selected chapter and
 * stage, then starts the enemies and clears leftover mission props. Start reads the chapter and
 * stage from the MissionController singleton and passes them to SetPositionAndRange. That method
 * is a nested switch with one hard-coded entry for each of chapters 1 to 3 and stages 1 to 15.
 * Every entry writes into the FPSController on this same GameObject, and some also move the whole
 * object to a fixed world pose. After the switch, StartEnemies calls PlayTerrositAnim on each
 * active enemy, and the DestroyUsedItems component on the MissionProps object is asked to remove
 * unused items.
 */
using UnityEngine;

public class SetPlayerPositionAndRange : MonoBehaviour {
    /// <summary>
    /// Assigned only inside a matching switch case, so it stays unassigned when SetPositionAndRange
    /// gets a chapter or stage that no case handles.
    /// </summary>
    FPSController _fPSController;
    DestroyUsedItems _destroyUsedItems;
    /// <summary>
    /// Reassigned for each active enemy in StartEnemies, so after the loop it holds whatever
    /// GetComponent returned for the last active enemy.
    /// </summary>
    TerroistAnimController _terroistAnimController;
    /// <summary>
    /// Runs once before the first frame. The chapter comes from selectedMission and the stage from
    /// selectedLevel, so both must already be set on MissionController when this component starts.
    /// </summary>
    void Start() {
        SetPositionAndRange(MissionController.Instance.selectedMission, MissionController.Instance.selectedLevel);
    }
    #region Code Refactore
    /// <summary>
    /// Public, so other code can call it with any chapter and stage. Each case overwrites only the
    /// FPSController fields it names, and every other field keeps its earlier value. A chapter
    /// other than 1 to 3, or a stage other than 1 to 15, matches no case and changes nothing, but
    /// enemies are still started and prop cleanup still runs.
    /// </summary>
    public void SetPositionAndRange(int chapter,int stage) {
        // The outer switch selects the chapter, and each inner switch selects the stage within it.
        // Every inner case ends in break, so exactly one entry runs or none does.
        switch (chapter) {
            case 1:
                switch (stage) {
                    case 1:
                        // Every chapter 1 entry follows the same pattern. The camera's local Euler
                        // angles are set as (pitch, yaw, 0), yaw is copied into rotationXtemp and
                        // pitch into rotationYtemp, and then minimumX/maximumX and
                        // minimumY/maximumY are set.
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // For stage 1, Euler (16, -7, 0) gives rotationXtemp -7 and rotationYtemp
                        // 16. The X limits of -40 to 20 span 60 degrees and include -7.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(16, -7, 0);
                        _fPSController.rotationXtemp = -7;
                        _fPSController.rotationYtemp = 16;
                        _fPSController.minimumX = -40;
                        _fPSController.maximumX = 20;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -10;
                        break;
                    case 2:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // The X limits here are fractional: 145 to 186.2 is a 41.2-degree span
                        // that contains the starting yaw of 163.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(27, 163, 0);
                        _fPSController.rotationXtemp = 163;
                        _fPSController.rotationYtemp = 27;
                        _fPSController.minimumX = 145;
                        _fPSController.maximumX = 186.2f;
					    _fPSController.minimumY = -40;
					    _fPSController.maximumY = -18;
                        break;
                    case 3:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(9, 179, 0);
				        _fPSController.rotationXtemp = 179;
				        _fPSController.rotationYtemp = 9;
                        // These X limits are negative while the yaw written above is 179. Since
                        // 179 minus 360 is -181, that heading falls between -200 and -150 once it
                        // is written in negative form.
                        _fPSController.minimumX = -200;
                        _fPSController.maximumX = -150;
                        _fPSController.minimumY = -20;
                        _fPSController.maximumY = 0;
                        
                        break;
                    case 4:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // For stage 4, yaw -42 lies inside the X limits of -70 to -20, and pitch 9
                        // goes into rotationYtemp.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(9, -42, 0);
					    _fPSController.rotationXtemp = -42;
					    _fPSController.rotationYtemp = 9;
                        _fPSController.minimumX = -70  ;
                        _fPSController.maximumX = -20;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -5;
                        
                        break;
                    case 5:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // For stage 5, yaw 12 sits inside X limits of -10 to 35, an asymmetric
                        // 45-degree span.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(8, 12, 0);
					    _fPSController.rotationXtemp = 12;
					    _fPSController.rotationYtemp = 8;
                        _fPSController.minimumX = -10;
                        _fPSController.maximumX = 35;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -5;
                        
                        break;
                    case 6:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // Same wrap as stage 3: yaw 178 minus 360 is -182, which falls between the
                        // X limits of -210 and -160.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(16, 178, 0);
					    _fPSController.rotationXtemp = 178;
					    _fPSController.rotationYtemp = 16;
                        _fPSController.minimumX = -210;
                        _fPSController.maximumX = -160;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -5;
                        
                        break;
                    case 7:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // For stage 7, yaw 18 with X limits of 0 to 35 leaves 18 degrees of travel
                        // on one side and 17 on the other.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(22, 18, 0);
					    _fPSController.rotationXtemp = 18;
					    _fPSController.rotationYtemp = 22;
                        _fPSController.minimumX = 0;
                        _fPSController.maximumX = 35;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -10;
                        
                        break;
                    case 8:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // For stage 8, yaw 166 lies inside the X limits of 142 to 179.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(17, 166, 0);
					    _fPSController.rotationXtemp = 166;
					    _fPSController.rotationYtemp = 17;
                        _fPSController.minimumX = 142;
                        _fPSController.maximumX = 179;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -9;
                        
                        break;
                    case 9:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // For stage 9, yaw -170 lies inside the X limits of -200 to -149. The Y
                        // limits of -20 to -2 are narrower than most entries in this chapter.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(7, -170, 0);
					    _fPSController.rotationXtemp = -170;
					    _fPSController.rotationYtemp = 7;
                        _fPSController.minimumX = -200;
                        _fPSController.maximumX = -149;
                        _fPSController.minimumY = -20;
                        _fPSController.maximumY = -2;
                        
                        break;
                    case 10:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // Stages 10 and 11 share the X limits of -35 to 7 but start at different
                        // angles and have different Y limits.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(7, -10, 0);
					    _fPSController.rotationXtemp = -10;
					    _fPSController.rotationYtemp = 7;
                        _fPSController.minimumX = -35;
                        _fPSController.maximumX = 7;
                        _fPSController.minimumY = -20;
                        _fPSController.maximumY = 0;
                        
                        break;



                    case 11:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(20, -19, 0);
					    _fPSController.rotationXtemp = -19;
					    _fPSController.rotationYtemp = 20;
                        _fPSController.minimumX = -35;
                        _fPSController.maximumX = 7;
                        _fPSController.minimumY = -30;
                        _fPSController.maximumY = -6;
                        
                        break;
                    case 12:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // For stage 12, yaw 0 gives a symmetric X span of -20 to 20 around the
                        // starting heading.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(10, 0, 0);
					    _fPSController.rotationXtemp = 0;
					    _fPSController.rotationYtemp = 10;
                        _fPSController.minimumX = -20;
                        _fPSController.maximumX = 20;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -5;
                        
                        break;
                    case 13:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(17, -48, 0);
					    _fPSController.rotationXtemp = -48;
					    _fPSController.rotationYtemp = 17;
                        _fPSController.minimumX = -60;
                        _fPSController.maximumX = -10;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -5;
					
                        break;
                    case 14:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // Stages 14 and 15 are identical except for the starting pitch, 17 here
                        // and 19 in stage 15.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(17, 124, 0);
					    _fPSController.rotationXtemp = 124;
					    _fPSController.rotationYtemp = 17;
                        _fPSController.minimumX = 85;
                        _fPSController.maximumX = 140;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -12;
					
                        break;
                    case 15:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(19, 124, 0);
					    _fPSController.rotationXtemp = 124;
					    _fPSController.rotationYtemp = 19;
                        _fPSController.minimumX = 85;
                        _fPSController.maximumX = 140;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -12;
					
                        break;
                }
                // Without this break, chapter 1 would fall through into chapter 2's switch. C#
                // rejects such fall-through, so every chapter case needs its own break.
                break;
            case 2:
                switch (stage) {
                    case 1:
                        // Chapter 2 stages 1 to 10 use the same pattern as chapter 1. Stages 1 and
                        // 3 share the X limits of 40 to 120 and start at yaw 97 and 85
                        // respectively.
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(27, 97, 0);
                        _fPSController.rotationXtemp = 97;
					    _fPSController.rotationYtemp = 27;
                        _fPSController.minimumX = 40;
                        _fPSController.maximumX = 120;
						_fPSController.minimumY = -40;
						_fPSController.maximumY = -10;
                        break;
                    case 2:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // For stage 2, pitch and yaw are both 25, so rotationXtemp and
                        // rotationYtemp both become 25.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(25, 25, 0);
                        _fPSController.rotationXtemp = 25;
					    _fPSController.rotationYtemp = 25;
                        _fPSController.minimumX = 5;
                        _fPSController.maximumX = 50;
						_fPSController.minimumY = -40;
						_fPSController.maximumY = -10;
                        break;
                    case 3:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(25, 85, 0);
                        _fPSController.rotationXtemp = 85;
					    _fPSController.rotationYtemp = 25;
                        _fPSController.minimumX = 40;
                        _fPSController.maximumX = 120;
						_fPSController.minimumY = -40;
						_fPSController.maximumY = -10;
                        break;
                    case 4:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // Stages 4 and 5 share the X limits of -190 to -130. Their starting yaws
                        // of -154 and -166 both lie inside that 60-degree span.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(22, -154, 0);
                        _fPSController.rotationXtemp = -154;
					    _fPSController.rotationYtemp = 22;
                        _fPSController.minimumX = -190;
                        _fPSController.maximumX = -130;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -10;
                        break;
                    case 5:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(23, -166, 0);
					    _fPSController.rotationXtemp = -166;
					    _fPSController.rotationYtemp = 23;
                        _fPSController.minimumX = -190;
                        _fPSController.maximumX = -130;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -10;

                        break;
                    case 6:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // These values match chapter 1 stage 12 except for pitch, which is 12 here
                        // instead of 10.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(12, 0, 0);
                        _fPSController.rotationXtemp = 0;
                        _fPSController.rotationYtemp = 12;
                        _fPSController.minimumX = -20;
                        _fPSController.maximumX = 20;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -5;

                        break;
                    case 7:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(14, 132, 0);
                        _fPSController.rotationXtemp = 132;
                        _fPSController.rotationYtemp = 14;
                        _fPSController.minimumX = -270;
                        _fPSController.maximumX = -200;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -5;

                        break;
                    case 8:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(19, -50, 0);
                        _fPSController.rotationXtemp = -50;
                        _fPSController.rotationYtemp = 19;
                        _fPSController.minimumX = -60;
                        _fPSController.maximumX = -5;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -5;

                        break;
                    case 9:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // These limits are the same as chapter 1 stages 14 and 15 (X 85 to 140, Y
                        // -40 to -12), but this stage starts at yaw 122.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(27, 122, 0);
                        _fPSController.rotationXtemp = 122;
                        _fPSController.rotationYtemp = 27;
                        _fPSController.minimumX = 85;
                        _fPSController.maximumX = 140;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -12;
                        break;
                    case 10:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // For stage 10, yaw -155 lies inside the X limits of -210 to -125, a span
                        // of 85 degrees.
                        _fPSController.FPSmain.transform.localEulerAngles = new Vector3(26, -155, 0);
                        _fPSController.rotationXtemp = -155;
                        _fPSController.rotationYtemp = 26;
                        _fPSController.minimumX = -210;
                        _fPSController.maximumX = -125;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -10;

                        break;
                    case 11:
                        // Stages 11 to 15 are identical. Instead of setting FPSmain's local
                        // angles, they place this whole GameObject at one fixed world position.
                        // Only the X limits are written, so the Y limits and both rotation temps
                        // keep their previous values.
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        // Quaternion.Euler turns the three angles into a world-space rotation.
                        // This replaces the object's entire rotation, unlike the localEulerAngles
                        // writes on FPSmain used in the other entries.
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        break;
                    case 12:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        break;
                    case 13:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        break;
                    case 14:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        break;
                    case 15:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        break;
                }
                break;
            case 3:
                switch (stage) {
                    case 1:
                        // Chapter 3 stages 1 to 6 write limits only and never touch FPSmain's
                        // angles, so the view starts from whatever orientation already exists.
                        // Stage 1's limits equal chapter 2 stage 8.
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -60;
                        _fPSController.maximumX = -5;
						_fPSController.minimumY = -40;
						_fPSController.maximumY = -5;
                        
                        break;
                    case 2:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // Stages 2, 5 and 6 use the same X 85 to 140 and Y -40 to -12 limits as
                        // chapter 1 stages 14 and 15.
                        _fPSController.minimumX = 85;
                        _fPSController.maximumX = 140;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -12;
                        break;
                    case 3:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -210;
                        _fPSController.maximumX = -125;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -10;
                        // This is the only chapter 3 entry that writes rotation temps, setting
                        // -150 and -20. It still leaves FPSmain's local angles unchanged.
                        _fPSController.rotationXtemp = -150;
                        _fPSController.rotationYtemp = -20;

                        break;
                    case 4:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        // These limits match chapter 1 stage 13 (X -60 to -10, Y -40 to -5).
                        _fPSController.minimumX = -60;
                        _fPSController.maximumX = -10;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -5;
                        
                        break;
                    case 5:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = 85;
                        _fPSController.maximumX = 140;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -12;
					
                        break;
                    case 6:
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = 85;
                        _fPSController.maximumX = 140;
                        _fPSController.minimumY = -40;
                        _fPSController.maximumY = -12;
					
                        break;
                    case 7:
                        
					    // Stages 7 to 15 reuse the fixed world pose and X limits of -55 to 50 from
					    // chapter 2 stages 11 to 15.
					    transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
					    transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
					
                        break;
                    case 8:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
					
                        break;
                    case 9:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
					    
  
                        break;
                    case 10:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
					
                        break;
                    case 11:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        
                        break;
                    case 12:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        break;
                    case 13:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        break;
                    case 14:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        break;
                    case 15:
                        transform.position = new Vector3(759.7657f, -59.86667f, -596.4976f);
                        transform.rotation = Quaternion.Euler(0.2638245f, -124.4154f, -2.253052f);
                        _fPSController = gameObject.GetComponent<FPSController>();
                        _fPSController.minimumX = -55;
                        _fPSController.maximumX = 50;
                        break;
                }
                break;
        }
        // Runs after the switch whether or not a case matched, so enemies start even when the
        // chapter or stage is unknown.
        StartEnemies();
        // The object tagged MissionProps is looked up on every call. The check below skips cleanup
        // when that object has no DestroyUsedItems component.
        _destroyUsedItems=GameObject.FindGameObjectWithTag("MissionProps").GetComponent<DestroyUsedItems>();
        if (_destroyUsedItems != null) {
            _destroyUsedItems.UnusedItemsdestroyer();
        }

    }

    #endregion
    /// <summary>
    /// Collects every object tagged Enemies. Those not active in the hierarchy are skipped, so
    /// enemies that are disabled at this moment are never started from here.
    /// </summary>
    void StartEnemies() {
        GameObject[] Enemies = GameObject.FindGameObjectsWithTag("Enemies");
        foreach (GameObject item in Enemies) {
            if (item.activeInHierarchy) {
               _terroistAnimController = item.GetComponent<TerroistAnimController>();
                // Tagged objects without a TerroistAnimController are passed over without error.
                if (_terroistAnimController!=null) {
                    // Each call starts that enemy's own attack cycle, which begins 2.5 seconds
                    // later.
                    _terroistAnimController.PlayTerrositAnim();
                }
            }
        }
    }
}
