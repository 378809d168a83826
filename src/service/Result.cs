/*
 * Reply body fields; sendHttp treats state "500" or status "1" as failure.
 */
namespace MES.Service.service
{
    public class Result
    {
        public string state { get; set; }

        public string msg { get; set; }

        public string status { get; set; }

        public string message { get; set; }
    }
}
